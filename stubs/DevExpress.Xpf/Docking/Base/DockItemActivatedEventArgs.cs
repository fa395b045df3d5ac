// Stand-in for DevExpress WPF: the panel just activated.
using System.Windows;

namespace DevExpress.Xpf.Docking.Base;

public class DockItemActivatedEventArgs : RoutedEventArgs
{
    public DockItemActivatedEventArgs(BaseLayoutItem item)
    {
        Item = item;
    }

    public BaseLayoutItem Item { get; }
}
