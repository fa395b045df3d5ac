// Stand-in for DevExpress WPF: the base of a diagram's axis.
using System.Windows;

namespace DevExpress.Xpf.Charts;

public class Axis2D : FrameworkContentElement
{
}
