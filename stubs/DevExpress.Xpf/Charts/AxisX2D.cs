// Stand-in for DevExpress WPF: the horizontal axis.

namespace DevExpress.Xpf.Charts;

public class AxisX2D : Axis2D
{
}
