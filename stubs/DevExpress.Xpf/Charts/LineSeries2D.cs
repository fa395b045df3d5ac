// Stand-in for DevExpress WPF: a line.

namespace DevExpress.Xpf.Charts;

public class LineSeries2D : XYSeries2D
{
}
