// Stand-in for DevExpress WPF: a context menu holding menu entries.
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Markup;

namespace DevExpress.Xpf.Bars;

[ContentProperty(nameof(Items))]
public class PopupMenu : FrameworkContentElement
{
    public ObservableCollection<IBarManagerControllerAction> Items { get; } = new();
}
