// Stand-in for DevExpress WPF: the panel just closed.
using System.Windows;

namespace DevExpress.Xpf.Docking.Base;

public class DockItemClosedEventArgs : RoutedEventArgs
{
    public DockItemClosedEventArgs(BaseLayoutItem item)
    {
        Item = item;
    }

    public BaseLayoutItem Item { get; }
}
