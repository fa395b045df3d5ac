// Stand-in for DevExpress WPF: the tab just selected in a group, and the one before.
using System.Windows;

namespace DevExpress.Xpf.Docking.Base;

public class SelectedItemChangedEventArgs : RoutedEventArgs
{
    public SelectedItemChangedEventArgs(BaseLayoutItem item, BaseLayoutItem oldItem)
    {
        Item = item;
        OldItem = oldItem;
    }

    public BaseLayoutItem Item { get; }
    public BaseLayoutItem OldItem { get; }
}
