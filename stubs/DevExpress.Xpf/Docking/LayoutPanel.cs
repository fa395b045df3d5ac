// Stand-in for DevExpress WPF: a dockable panel, a plain ContentControl.

namespace DevExpress.Xpf.Docking;

public class LayoutPanel : BaseLayoutItem
{
}
