// Stand-in for DevExpress WPF: a field of the pivot grid: the data member it shows, its area and place there, and how its values group, sort, sum up and show.
using System.Windows;

namespace DevExpress.Xpf.PivotGrid;

public class PivotGridField : FrameworkContentElement
{
    public static readonly DependencyProperty AreaProperty = DependencyProperty.Register(nameof(Area), typeof(FieldArea), typeof(PivotGridField),
        new FrameworkPropertyMetadata(FieldArea.FilterArea, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault));
    public static readonly DependencyProperty AreaIndexProperty = DependencyProperty.Register(nameof(AreaIndex), typeof(int), typeof(PivotGridField),
        new FrameworkPropertyMetadata(-1, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault));
    public static readonly DependencyProperty VisibleProperty = DependencyProperty.Register(nameof(Visible), typeof(bool), typeof(PivotGridField),
        new FrameworkPropertyMetadata(true, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault));

    public PivotGridField() { }

    public PivotGridField(string fieldName, FieldArea area)
    {
        FieldName = fieldName;
        Area = area;
    }

    public FieldArea Area { get => (FieldArea)GetValue(AreaProperty); set => SetValue(AreaProperty, value); }
    public int AreaIndex { get => (int)GetValue(AreaIndexProperty); set => SetValue(AreaIndexProperty, value); }
    public bool Visible { get => (bool)GetValue(VisibleProperty); set => SetValue(VisibleProperty, value); }
    public string FieldName { get; set; }
    public Type DataType { get; set; }
    public string Caption { get; set; }
    public string DisplayFolder { get; set; }
    public string CellFormat { get; set; }
    public string ValueFormat { get; set; }
    public DataTemplate CellTemplate { get; set; }
    public DataTemplate ValueTemplate { get; set; }
    public FieldGroupInterval GroupInterval { get; set; }
    public FieldSortMode SortMode { get; set; }
    public FieldSortOrder SortOrder { get; set; }
    public FieldSummaryType SummaryType { get; set; } = FieldSummaryType.Sum;
    public bool RunningTotal { get; set; }
    public double Width { get; set; } = double.NaN;
    public double Height { get; set; } = double.NaN;
    public PivotGridFieldFilterValues FilterValues { get; } = new();
}
