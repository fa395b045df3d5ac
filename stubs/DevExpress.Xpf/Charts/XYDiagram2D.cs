// Stand-in for DevExpress WPF: the two-dimensional diagram with its axes, and the secondary axis that a series is drawn against.
using System.Collections.ObjectModel;
using System.Windows;

namespace DevExpress.Xpf.Charts;

public class XYDiagram2D : Diagram
{
    public static readonly DependencyProperty SeriesAxisYProperty = DependencyProperty.RegisterAttached("SeriesAxisY", typeof(SecondaryAxisY2D), typeof(XYDiagram2D));

    public AxisX2D AxisX { get; set; } = new();
    public AxisY2D AxisY { get; set; } = new();
    public ObservableCollection<SecondaryAxisY2D> SecondaryAxesY { get; } = new();
    public AxisX2D ActualAxisX => AxisX;
    public bool EnableAxisXNavigation { get; set; }
    public bool EnableAxisYNavigation { get; set; }
    public AxisY2D ActualAxisY => AxisY;

    public static void SetSeriesAxisY(XYSeries series, SecondaryAxisY2D value) => series.SetValue(SeriesAxisYProperty, value);
}
