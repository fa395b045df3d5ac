// Stand-in for DevExpress WPF: the editor picking from a list: its items and how they show.
using System.Windows;
using System.Windows.Controls;

namespace DevExpress.Xpf.Editors;

public class LookUpEditBase : PopupBaseEdit
{
    public static readonly DependencyProperty ItemsSourceProperty = DependencyProperty.Register(nameof(ItemsSource), typeof(object), typeof(LookUpEditBase));
    public static readonly DependencyProperty ItemTemplateProperty = DependencyProperty.Register(nameof(ItemTemplate), typeof(DataTemplate), typeof(LookUpEditBase));
    public static readonly DependencyProperty ItemsPanelProperty = DependencyProperty.Register(nameof(ItemsPanel), typeof(ItemsPanelTemplate), typeof(LookUpEditBase));
    public static readonly DependencyProperty SeparatorStringProperty = DependencyProperty.Register(nameof(SeparatorString), typeof(string), typeof(LookUpEditBase));
    public static readonly DependencyProperty DisplayMemberProperty = DependencyProperty.Register(nameof(DisplayMember), typeof(string), typeof(LookUpEditBase));
    public static readonly DependencyProperty ValueMemberProperty = DependencyProperty.Register(nameof(ValueMember), typeof(string), typeof(LookUpEditBase));
    public static readonly DependencyProperty AllowLiveDataShapingProperty = DependencyProperty.Register(nameof(AllowLiveDataShaping), typeof(bool), typeof(LookUpEditBase));

    public object ItemsSource { get => GetValue(ItemsSourceProperty); set => SetValue(ItemsSourceProperty, value); }
    public DataTemplate ItemTemplate { get => (DataTemplate)GetValue(ItemTemplateProperty); set => SetValue(ItemTemplateProperty, value); }
    public ItemsPanelTemplate ItemsPanel { get => (ItemsPanelTemplate)GetValue(ItemsPanelProperty); set => SetValue(ItemsPanelProperty, value); }
    public string SeparatorString { get => (string)GetValue(SeparatorStringProperty); set => SetValue(SeparatorStringProperty, value); }
    public string DisplayMember { get => (string)GetValue(DisplayMemberProperty); set => SetValue(DisplayMemberProperty, value); }
    public string ValueMember { get => (string)GetValue(ValueMemberProperty); set => SetValue(ValueMemberProperty, value); }
    public bool AllowLiveDataShaping { get => (bool)GetValue(AllowLiveDataShapingProperty); set => SetValue(AllowLiveDataShapingProperty, value); }
}
