// Stand-in for DevExpress WPF: a menu button.

namespace DevExpress.Xpf.Bars;

public class BarButtonItem : BarItem
{
}
