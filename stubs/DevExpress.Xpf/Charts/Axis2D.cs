// Stand-in for DevExpress WPF: the base of a diagram's axis: its label and the crosshair's label.
using System.Windows;

namespace DevExpress.Xpf.Charts;

public class Axis2D : FrameworkContentElement
{
    public AxisLabel Label { get; set; }
    public CrosshairAxisLabelOptions CrosshairAxisLabelOptions { get; set; } = new();
}
