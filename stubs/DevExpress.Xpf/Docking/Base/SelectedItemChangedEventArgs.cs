// Stand-in for DevExpress WPF: the tab just selected in a group.
using System.Windows;

namespace DevExpress.Xpf.Docking.Base;

public class SelectedItemChangedEventArgs : RoutedEventArgs
{
    public SelectedItemChangedEventArgs(BaseLayoutItem item)
    {
        Item = item;
    }

    public BaseLayoutItem Item { get; }
}
