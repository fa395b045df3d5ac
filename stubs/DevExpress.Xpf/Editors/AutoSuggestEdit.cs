// Stand-in for DevExpress WPF: the editor that suggests entries as one types; its query event is never raised.
using System.Windows;

namespace DevExpress.Xpf.Editors;

public class AutoSuggestEdit : PopupBaseEdit
{
    public static readonly DependencyProperty ItemsSourceProperty = DependencyProperty.Register(nameof(ItemsSource), typeof(object), typeof(AutoSuggestEdit));

    public object ItemsSource { get => GetValue(ItemsSourceProperty); set => SetValue(ItemsSourceProperty, value); }

    public event AutoSuggestEditQuerySubmittedEventHandler QuerySubmitted;
}
