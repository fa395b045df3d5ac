// Stand-in for DevExpress WPF: the pivot grid; its events are never raised, as it computes no cells.
using System.Windows;
using System.Windows.Controls;

namespace DevExpress.Xpf.PivotGrid;

public class PivotGridControl : Control
{
    public static readonly DependencyProperty DataSourceProperty = DependencyProperty.Register(nameof(DataSource), typeof(object), typeof(PivotGridControl));
    public static readonly DependencyProperty ShowFilterHeadersProperty = DependencyProperty.Register(nameof(ShowFilterHeaders), typeof(bool), typeof(PivotGridControl), new PropertyMetadata(true));
    public static readonly DependencyProperty ShowRowHeadersProperty = DependencyProperty.Register(nameof(ShowRowHeaders), typeof(bool), typeof(PivotGridControl), new PropertyMetadata(true));
    public static readonly DependencyProperty ShowColumnHeadersProperty = DependencyProperty.Register(nameof(ShowColumnHeaders), typeof(bool), typeof(PivotGridControl), new PropertyMetadata(true));
    public static readonly DependencyProperty ShowDataHeadersProperty = DependencyProperty.Register(nameof(ShowDataHeaders), typeof(bool), typeof(PivotGridControl), new PropertyMetadata(true));

    public object DataSource { get => GetValue(DataSourceProperty); set => SetValue(DataSourceProperty, value); }
    public bool ShowFilterHeaders { get => (bool)GetValue(ShowFilterHeadersProperty); set => SetValue(ShowFilterHeadersProperty, value); }
    public bool ShowRowHeaders { get => (bool)GetValue(ShowRowHeadersProperty); set => SetValue(ShowRowHeadersProperty, value); }
    public bool ShowColumnHeaders { get => (bool)GetValue(ShowColumnHeadersProperty); set => SetValue(ShowColumnHeadersProperty, value); }
    public bool ShowDataHeaders { get => (bool)GetValue(ShowDataHeadersProperty); set => SetValue(ShowDataHeadersProperty, value); }

    public event PivotCellEventHandler CellDoubleClick;
    public event RoutedEventHandler CellSelectionChanged;
    public event PivotCustomFieldSortEventHandler CustomFieldSort;
    public event PivotCustomSummaryEventHandler CustomSummary;
    public event PivotFieldEventHandler FieldAreaChanged;
}
