// Stand-in for DevExpress WPF: the menus attached to an element.
using System.Windows.Controls;
using System.Windows;

namespace DevExpress.Xpf.Bars;

public class BarManager : Control
{
    public static readonly DependencyProperty DXContextMenuProperty = DependencyProperty.RegisterAttached("DXContextMenu", typeof(PopupMenu), typeof(BarManager));

    public static PopupMenu GetDXContextMenu(DependencyObject element) => (PopupMenu)element.GetValue(DXContextMenuProperty);
    public static void SetDXContextMenu(DependencyObject element, PopupMenu value) => element.SetValue(DXContextMenuProperty, value);
}
