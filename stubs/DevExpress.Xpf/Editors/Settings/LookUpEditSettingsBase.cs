// Stand-in for DevExpress WPF: a column's list editor settings.
using System.Windows;

namespace DevExpress.Xpf.Editors.Settings;

public class LookUpEditSettingsBase : ButtonEditSettings
{
    public static readonly DependencyProperty ItemsSourceProperty = DependencyProperty.Register(nameof(ItemsSource), typeof(object), typeof(LookUpEditSettingsBase));

    public object ItemsSource { get => GetValue(ItemsSourceProperty); set => SetValue(ItemsSourceProperty, value); }
    public bool AutoComplete { get; set; }
}
