// Stand-in for DevExpress WPF: two rows' values to compare, for sorting or grouping a column.
using System.Windows;

namespace DevExpress.Xpf.Grid;

public class CustomColumnSortEventArgs : RoutedEventArgs
{
    public ColumnBase Column { get; set; }
    public object Value1 { get; set; }
    public object Value2 { get; set; }
    public int Result { get; set; }
}
