// Stand-in for DevExpress WPF: the base of a series: the rows it draws.
using System.Windows;

namespace DevExpress.Xpf.Charts;

public class SeriesBase : FrameworkContentElement
{
    public static readonly DependencyProperty DataSourceProperty = DependencyProperty.Register(nameof(DataSource), typeof(object), typeof(SeriesBase));

    public object DataSource { get => GetValue(DataSourceProperty); set => SetValue(DataSourceProperty, value); }
}
