// Stand-in for DevExpress WPF: the range of values an axis shows, set by hand or left to the chart.

namespace DevExpress.Xpf.Charts;

public class Range
{
    /// <summary>
    /// The stand-in draws nothing, so its range is always the chart's own.
    /// </summary>
    public void SetAuto() { }
}
