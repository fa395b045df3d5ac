// Stand-in for DevExpress WPF: a cell whose value changed.
using System.Windows;

namespace DevExpress.Xpf.Grid;

public class CellValueChangedEventArgs : RoutedEventArgs
{
    public ColumnBase Column { get; set; }
    public object Value { get; set; }
    public object OldValue { get; set; }
}
