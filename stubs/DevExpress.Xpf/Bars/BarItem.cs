// Stand-in for DevExpress WPF: the base of a menu entry: its content, its command and its click, which is never raised.
using System.Windows;
using System.Windows.Input;

namespace DevExpress.Xpf.Bars;

public class BarItem : FrameworkContentElement, IBarManagerControllerAction
{
    public static readonly DependencyProperty ContentProperty = DependencyProperty.Register(nameof(Content), typeof(object), typeof(BarItem));

    public static readonly DependencyProperty CommandProperty = DependencyProperty.Register(nameof(Command), typeof(ICommand), typeof(BarItem));
    public static readonly DependencyProperty CommandParameterProperty = DependencyProperty.Register(nameof(CommandParameter), typeof(object), typeof(BarItem));

    public object Content { get => GetValue(ContentProperty); set => SetValue(ContentProperty, value); }
    public ICommand Command { get => (ICommand)GetValue(CommandProperty); set => SetValue(CommandProperty, value); }
    public object CommandParameter { get => GetValue(CommandParameterProperty); set => SetValue(CommandParameterProperty, value); }

    public event ItemClickEventHandler ItemClick;
}
