// Stand-in for DevExpress WPF: the chart, holding its diagram; it draws nothing.
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;

namespace DevExpress.Xpf.Charts;

[ContentProperty(nameof(Diagram))]
public class ChartControl : Control
{
    public static readonly DependencyProperty DiagramProperty = DependencyProperty.Register(nameof(Diagram), typeof(Diagram), typeof(ChartControl));

    public Diagram Diagram { get => (Diagram)GetValue(DiagramProperty); set => SetValue(DiagramProperty, value); }

    public CrosshairOptions CrosshairOptions { get; set; } = new();
}
