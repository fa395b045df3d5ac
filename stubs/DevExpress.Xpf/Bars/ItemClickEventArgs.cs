// Stand-in for DevExpress WPF: the clicked menu entry.
using System.Windows;

namespace DevExpress.Xpf.Bars;

public class ItemClickEventArgs : RoutedEventArgs
{
    public ItemClickEventArgs(BarItem item)
    {
        Item = item;
    }

    public BarItem Item { get; }
}
