// Stand-in for DevExpress WPF: a series of the two-dimensional diagram.

namespace DevExpress.Xpf.Charts;

public class XYSeries2D : XYSeries
{
}
