// Stand-in for DevExpress WPF: the layout control, a plain StackPanel of its items.
using System.Windows.Controls;

namespace DevExpress.Xpf.LayoutControl;

public class LayoutControl : StackPanel
{
}
