// Stand-in for DevExpress WPF: the range of values an axis shows, set by hand or left to the chart.

namespace DevExpress.Xpf.Charts;

public class Range
{
    public object MinValue { get; set; }
    public object MaxValue { get; set; }

    public void SetAuto()
    {
        MinValue = null;
        MaxValue = null;
    }
}
