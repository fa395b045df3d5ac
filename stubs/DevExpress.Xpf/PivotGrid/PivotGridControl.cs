// Stand-in for DevExpress WPF: the pivot grid: its fields, collapsed values, selection and layout; it computes no cells, so it has no cell values or source rows and its events are never raised.
using System.IO;
using System.Windows;
using System.Windows.Controls;
using DevExpress.Xpf.Core;
using DevExpress.XtraPivotGrid.Selection;

namespace DevExpress.Xpf.PivotGrid;

public class PivotGridControl : Control
{
    public static readonly DependencyProperty DataSourceProperty = DependencyProperty.Register(nameof(DataSource), typeof(object), typeof(PivotGridControl));
    public static readonly DependencyProperty ShowFilterHeadersProperty = DependencyProperty.Register(nameof(ShowFilterHeaders), typeof(bool), typeof(PivotGridControl), new PropertyMetadata(true));
    public static readonly DependencyProperty ShowRowHeadersProperty = DependencyProperty.Register(nameof(ShowRowHeaders), typeof(bool), typeof(PivotGridControl), new PropertyMetadata(true));
    public static readonly DependencyProperty ShowColumnHeadersProperty = DependencyProperty.Register(nameof(ShowColumnHeaders), typeof(bool), typeof(PivotGridControl), new PropertyMetadata(true));
    public static readonly DependencyProperty ShowDataHeadersProperty = DependencyProperty.Register(nameof(ShowDataHeaders), typeof(bool), typeof(PivotGridControl), new PropertyMetadata(true));

    private readonly HashSet<string> _collapsed = new();
    private readonly List<FormatCondition> _formatConditions = new();

    public static DataProcessingEngine DefaultDataProcessingEngine { get; set; }

    public object DataSource { get => GetValue(DataSourceProperty); set => SetValue(DataSourceProperty, value); }
    public bool ShowFilterHeaders { get => (bool)GetValue(ShowFilterHeadersProperty); set => SetValue(ShowFilterHeadersProperty, value); }
    public bool ShowRowHeaders { get => (bool)GetValue(ShowRowHeadersProperty); set => SetValue(ShowRowHeadersProperty, value); }
    public bool ShowColumnHeaders { get => (bool)GetValue(ShowColumnHeadersProperty); set => SetValue(ShowColumnHeadersProperty, value); }
    public bool ShowDataHeaders { get => (bool)GetValue(ShowDataHeadersProperty); set => SetValue(ShowDataHeadersProperty, value); }
    public bool ShowRowGrandTotals { get; set; } = true;
    public PivotGridFieldCollection Fields { get; } = new();
    public string PrefilterString { get; set; }
    public int BestFitMaxRowCount { get; set; }
    public PivotGridSelection MultiSelection { get; } = new();

    public event PivotCellEventHandler CellDoubleClick;
    public event RoutedEventHandler CellSelectionChanged;
    public event PivotCustomFieldSortEventHandler CustomFieldSort;
    public event PivotCustomSummaryEventHandler CustomSummary;
    public event PivotFieldEventHandler FieldAreaChanged;
    public event PivotCellValueEventHandler CustomCellValue;

    public void BeginUpdate() { }

    public void EndUpdate() { }

    public void ReloadData() { }

    public void BestFit(bool fitFieldValues, bool fitCells) { }

    public void BestFit(FieldArea area, bool fitFieldValues, bool fitCells) { }

    public void ShowPrintPreview(FrameworkElement owner, string documentName, string title) { }

    public object GetCellValue(int columnIndex, int rowIndex) => null;

    public PivotDrillDownDataSource CreateDrillDownDataSource() => new();

    public void AddFormatCondition(FormatCondition condition) => _formatConditions.Add(condition);

    /// <summary>
    /// The visible fields of an area, in their order there.
    /// </summary>
    public List<PivotGridField> GetFieldsByArea(FieldArea area) => Fields.Where(f => f.Area == area && f.Visible).OrderBy(f => f.AreaIndex).ToList();

    public void ExpandAll() => _collapsed.Clear();

    public void CollapseValue(bool isColumn, object[] values) => _collapsed.Add(Key(isColumn, values));

    public bool IsFieldValueCollapsed(bool isColumn, object[] values) => _collapsed.Contains(Key(isColumn, values));

    private static string Key(bool isColumn, object[] values) => (isColumn ? "C" : "R") + string.Concat(values.Select(v => "\u0001" + v));

    /// <summary>
    /// Writes the fields' layout (field name, area, order, visibility, width, height) as XML, with the prefilter.
    /// </summary>
    public void SaveLayoutToStream(Stream stream) => Layout.Save(stream, "$PivotGridControl", "Fields", Fields.Select(f => (f.Name,
        Layout.Properties(("FieldName", f.FieldName), ("Area", f.Area), ("AreaIndex", f.AreaIndex), ("Visible", f.Visible ? "true" : "false"),
            ("Width", f.Width), ("Height", f.Height)))), ("PrefilterString", PrefilterString));

    /// <summary>
    /// Puts a saved layout back on the fields of the same name.
    /// </summary>
    public void RestoreLayoutFromStream(Stream stream)
    {
        var saved = Layout.Load(stream, "$PivotGridControl", "Fields");
        foreach (var field in Fields) {
            if (!saved.TryGetValue(field.Name ?? "", out var p)) continue;
            if (p.TryGetValue("Area", out var area)) field.Area = Enum.Parse<FieldArea>(area);
            if (p.TryGetValue("AreaIndex", out var index)) field.AreaIndex = int.Parse(index);
            if (p.TryGetValue("Visible", out var visible)) field.Visible = bool.Parse(visible);
            if (p.TryGetValue("Width", out var width)) field.Width = double.Parse(width, System.Globalization.CultureInfo.InvariantCulture);
            if (p.TryGetValue("Height", out var height)) field.Height = double.Parse(height, System.Globalization.CultureInfo.InvariantCulture);
        }
    }
}
