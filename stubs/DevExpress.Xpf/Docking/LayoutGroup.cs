// Stand-in for DevExpress WPF: a group of docked items and its selected tab; the selection event is never raised, and
// no item is generated from ItemsSource.
using System.Collections;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using DevExpress.Xpf.Docking.Base;

namespace DevExpress.Xpf.Docking;

[ContentProperty(nameof(Items))]
public class LayoutGroup : BaseLayoutItem
{
    public LayoutGroup()
    {
        Items.CollectionChanged += (s, e) => {
            foreach (BaseLayoutItem item in e.NewItems ?? Array.Empty<BaseLayoutItem>()) item.Parent = this;
        };
    }

    public ObservableCollection<BaseLayoutItem> Items { get; } = new();
    public static readonly DependencyProperty ItemsSourceProperty = DependencyProperty.Register(nameof(ItemsSource), typeof(IEnumerable), typeof(LayoutGroup));
    public IEnumerable ItemsSource { get => (IEnumerable)GetValue(ItemsSourceProperty); set => SetValue(ItemsSourceProperty, value); }
    public DataTemplateSelector ItemContentTemplateSelector { get; set; }
    public int SelectedTabIndex { get; set; }
    public BaseLayoutItem SelectedItem => SelectedTabIndex >= 0 && SelectedTabIndex < Items.Count ? Items[SelectedTabIndex] : null;

    public event SelectedItemChangedEventHandler SelectedItemChanged;
}
