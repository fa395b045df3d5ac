// Stand-in for DevExpress WPF: a pivot cell that was clicked.
using System.Windows;

namespace DevExpress.Xpf.PivotGrid;

public class PivotCellEventArgs : RoutedEventArgs
{
}
