// Stand-in for DevExpress WPF: what the docking manager does to its panels.

namespace DevExpress.Xpf.Docking;

public class DockController
{
    private readonly DockLayoutManager _manager;

    public DockController(DockLayoutManager manager)
    {
        _manager = manager;
    }

    /// <summary>
    /// Takes the panel out of its group and out of the closed panels.
    /// </summary>
    public bool RemovePanel(LayoutPanel panel)
    {
        var removed = _manager.ClosedPanels.Remove(panel);
        if (panel.Parent is LayoutGroup group) removed |= group.Items.Remove(panel);
        return removed;
    }
}
