// Stand-in for DevExpress WPF: a series over an X and a Y axis, drawn with one brush.
using System.Windows;
using System.Windows.Media;

namespace DevExpress.Xpf.Charts;

public class XYSeries : Series
{
    public static readonly DependencyProperty BrushProperty = DependencyProperty.Register(nameof(Brush), typeof(Brush), typeof(XYSeries));

    public Brush Brush { get => (Brush)GetValue(BrushProperty); set => SetValue(BrushProperty, value); }
}
