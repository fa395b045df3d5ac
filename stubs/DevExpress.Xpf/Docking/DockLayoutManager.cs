// Stand-in for DevExpress WPF: the docking manager: its root group, the active and the closed panels, and the item that holds an element; it docks nothing, so its events are never raised.
using System.Collections.ObjectModel;
using System.IO;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using System.Windows.Media;
using DevExpress.Xpf.Core;
using DevExpress.Xpf.Docking.Base;

namespace DevExpress.Xpf.Docking;

[ContentProperty(nameof(LayoutRoot))]
public class DockLayoutManager : Control
{
    public DockLayoutManager()
    {
        DockController = new DockController(this);
    }

    public LayoutGroup LayoutRoot { get; set; }
    public ClosingBehavior ClosingBehavior { get; set; }
    public BaseLayoutItem ActiveDockItem { get; set; }
    public ObservableCollection<LayoutPanel> ClosedPanels { get; } = new();
    public DockController DockController { get; }

    public event DockItemCancelEventHandler DockItemClosing;
    public event DockItemClosedEventHandler DockItemClosed;
    public event DockItemActivatedEventHandler DockItemActivated;

    public void Activate(BaseLayoutItem item)
    {
        if (ActiveDockItem != null) ActiveDockItem.IsActive = false;
        ActiveDockItem = item;
        if (item != null) item.IsActive = true;
    }

    /// <summary>
    /// Writes the panels' layout (name and whether each is active) as XML.
    /// </summary>
    public void SaveLayoutToStream(Stream stream) => Layout.Save(stream, "$DockLayoutManager", "Items",
        Items(LayoutRoot).Select(i => (i.Name, Layout.Properties(("IsActive", i.IsActive)))));

    /// <summary>
    /// Activates again the saved active panel of the same name.
    /// </summary>
    public void RestoreLayoutFromStream(Stream stream)
    {
        var saved = Layout.Load(stream, "$DockLayoutManager", "Items");
        foreach (var item in Items(LayoutRoot))
            if (saved.TryGetValue(item.Name ?? "", out var p) && p.TryGetValue("IsActive", out var active) && bool.Parse(active))
                Activate(item);
    }

    private static IEnumerable<BaseLayoutItem> Items(LayoutGroup group) => group == null ? Enumerable.Empty<BaseLayoutItem>()
        : group.Items.SelectMany(i => i is LayoutGroup g ? Items(g).Prepend(g) : new[] { i });

    /// <summary>
    /// The nearest item among the element and its visual parents, or null.
    /// </summary>
    public static BaseLayoutItem GetLayoutItem(DependencyObject element)
    {
        for (var e = element; e != null; e = VisualTreeHelper.GetParent(e))
            if (e is BaseLayoutItem item) return item;
        return null;
    }
}
