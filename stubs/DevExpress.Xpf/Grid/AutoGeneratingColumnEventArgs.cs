// Stand-in for DevExpress WPF: the column the grid is making, which the handler may change or cancel.
using System.Windows;

namespace DevExpress.Xpf.Grid;

public class AutoGeneratingColumnEventArgs : RoutedEventArgs
{
    public AutoGeneratingColumnEventArgs(GridColumn column)
    {
        Column = column;
    }

    public GridColumn Column { get; set; }
    public bool Cancel { get; set; }
}
