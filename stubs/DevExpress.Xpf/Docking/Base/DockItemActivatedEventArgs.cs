// Stand-in for DevExpress WPF: the panel just activated, and the one before.
using System.Windows;

namespace DevExpress.Xpf.Docking.Base;

public class DockItemActivatedEventArgs : RoutedEventArgs
{
    public DockItemActivatedEventArgs(BaseLayoutItem item, BaseLayoutItem oldItem)
    {
        Item = item;
        OldItem = oldItem;
    }

    public BaseLayoutItem Item { get; }
    public BaseLayoutItem OldItem { get; }
}
