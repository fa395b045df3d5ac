// Stand-in for DevExpress WPF: how the crosshair writes the value it points at on an axis.

namespace DevExpress.Xpf.Charts;

public class CrosshairAxisLabelOptions
{
    public string Pattern { get; set; }
}
