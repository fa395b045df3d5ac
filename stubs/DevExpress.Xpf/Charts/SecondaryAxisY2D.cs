// Stand-in for DevExpress WPF: a second vertical axis.

namespace DevExpress.Xpf.Charts;

public class SecondaryAxisY2D : AxisY2D
{
}
