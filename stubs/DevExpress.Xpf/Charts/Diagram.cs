// Stand-in for DevExpress WPF: the base of a chart's diagram, holding its series.
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Markup;

namespace DevExpress.Xpf.Charts;

[ContentProperty(nameof(Series))]
public class Diagram : FrameworkContentElement
{
    public ObservableCollection<Series> Series { get; } = new();
}
