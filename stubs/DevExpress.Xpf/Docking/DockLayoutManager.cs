// Stand-in for DevExpress WPF: the docking manager.
using System.Windows.Controls;

namespace DevExpress.Xpf.Docking;

public class DockLayoutManager : Control
{
}
