// Stand-in for DevExpress WPF: a group of docked items and its selected tab; the selection event is never raised.
using System.Collections.ObjectModel;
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
    public int SelectedTabIndex { get; set; }
    public BaseLayoutItem SelectedItem => SelectedTabIndex >= 0 && SelectedTabIndex < Items.Count ? Items[SelectedTabIndex] : null;

    public event SelectedItemChangedEventHandler SelectedItemChanged;
}
