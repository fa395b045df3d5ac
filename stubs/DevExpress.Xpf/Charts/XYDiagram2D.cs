// Stand-in for DevExpress WPF: the two-dimensional diagram with its axes.
using System.Collections.ObjectModel;

namespace DevExpress.Xpf.Charts;

public class XYDiagram2D : Diagram
{
    public AxisX2D AxisX { get; set; } = new();
    public AxisY2D AxisY { get; set; } = new();
    public ObservableCollection<SecondaryAxisY2D> SecondaryAxesY { get; } = new();
}
