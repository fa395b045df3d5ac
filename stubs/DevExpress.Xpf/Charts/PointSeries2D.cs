// Stand-in for DevExpress WPF: points.

namespace DevExpress.Xpf.Charts;

public class PointSeries2D : XYSeries2D
{
}
