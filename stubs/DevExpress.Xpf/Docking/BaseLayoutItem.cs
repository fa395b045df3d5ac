// Stand-in for DevExpress WPF: the base of the docking manager's items: the group it is in, its caption, whether it is active, whether a double click floats it, and its width in the group.
using System.Windows;
using System.Windows.Controls;

namespace DevExpress.Xpf.Docking;

public class BaseLayoutItem : ContentControl
{
    public object Caption { get; set; }
    public bool IsActive { get; set; }
    public bool FloatOnDoubleClick { get; set; } = true;
    public GridLength ItemWidth { get; set; } = new(1, GridUnitType.Star);
    public new LayoutGroup Parent { get; internal set; }
}
