// Stand-in for DevExpress WPF: how the chart's crosshair writes the points it crosses.

namespace DevExpress.Xpf.Charts;

public class CrosshairOptions
{
    public string GroupHeaderPattern { get; set; }
}
