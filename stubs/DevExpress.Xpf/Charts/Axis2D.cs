// Stand-in for DevExpress WPF: the base of a diagram's axis: its label, whether it shows, the range it shows and the crosshair's label.
using System.Windows;

namespace DevExpress.Xpf.Charts;

public class Axis2D : FrameworkContentElement
{
    public AxisLabel Label { get; set; }
    public bool Visible { get; set; } = true;
    public Range ActualVisualRange { get; } = new();
    public CrosshairAxisLabelOptions CrosshairAxisLabelOptions { get; set; } = new();
}
