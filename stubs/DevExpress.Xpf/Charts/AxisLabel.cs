// Stand-in for DevExpress WPF: the label of an axis' values.
using System.Windows;

namespace DevExpress.Xpf.Charts;

public class AxisLabel : FrameworkContentElement
{
    public string TextPattern { get; set; }
}
