// Stand-in for DevExpress WPF: a panel about to close, which the handler may keep open.
using System.Windows;

namespace DevExpress.Xpf.Docking.Base;

public class ItemCancelEventArgs : RoutedEventArgs
{
    public ItemCancelEventArgs(BaseLayoutItem item)
    {
        Item = item;
    }

    public BaseLayoutItem Item { get; }
    public bool Cancel { get; set; }
}
