// Stand-in for DevExpress WPF: the base of the docking manager's items: the group it is in, whether it is active and whether a double click floats it.
using System.Windows.Controls;

namespace DevExpress.Xpf.Docking;

public class BaseLayoutItem : ContentControl
{
    public bool IsActive { get; set; }
    public bool FloatOnDoubleClick { get; set; } = true;
    public new LayoutGroup Parent { get; internal set; }
}
