// Stand-in for DevExpress WPF: the column the grid is making, which the handler may change or cancel.
using System.Windows;

namespace DevExpress.Xpf.Grid;

public class AutoGeneratingColumnEventArgs : RoutedEventArgs
{
    public AutoGeneratingColumnEventArgs(ColumnBase column)
    {
        Column = column;
    }

    public ColumnBase Column { get; }
    public bool Cancel { get; set; }
}
