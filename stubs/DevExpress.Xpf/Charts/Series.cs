// Stand-in for DevExpress WPF: the base of a chart's series.
using System.Windows;

namespace DevExpress.Xpf.Charts;

public class Series : FrameworkContentElement
{
}
