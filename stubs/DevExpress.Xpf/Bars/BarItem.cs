// Stand-in for DevExpress WPF: the base of a menu entry: its content and its click, which is never raised.
using System.Windows;

namespace DevExpress.Xpf.Bars;

public class BarItem : FrameworkContentElement, IBarManagerControllerAction
{
    public static readonly DependencyProperty ContentProperty = DependencyProperty.Register(nameof(Content), typeof(object), typeof(BarItem));

    public object Content { get => GetValue(ContentProperty); set => SetValue(ContentProperty, value); }

    public event ItemClickEventHandler ItemClick;
}
