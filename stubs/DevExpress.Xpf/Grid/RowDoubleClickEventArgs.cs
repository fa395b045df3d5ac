// Stand-in for DevExpress WPF: a double click on a grid row.
using System.Windows;

namespace DevExpress.Xpf.Grid;

public class RowDoubleClickEventArgs : RoutedEventArgs
{
}
