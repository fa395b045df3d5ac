// Stand-in for DevExpress WPF: a paste into the grid, which the handler may take over.
using System.Windows;

namespace DevExpress.Xpf.Grid;

public class PastingFromClipboardEventArgs : RoutedEventArgs
{
}
