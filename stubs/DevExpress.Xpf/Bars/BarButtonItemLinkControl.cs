// Stand-in for DevExpress WPF: the element that shows a menu button.
using System.Windows.Controls;

namespace DevExpress.Xpf.Bars;

public class BarButtonItemLinkControl : Control
{
    public BarButtonItem ButtonItem { get; set; }
}
