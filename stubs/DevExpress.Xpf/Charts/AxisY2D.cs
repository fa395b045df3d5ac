// Stand-in for DevExpress WPF: the vertical axis.

namespace DevExpress.Xpf.Charts;

public class AxisY2D : Axis2D
{
}
