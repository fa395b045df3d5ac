// Stand-in for DevExpress WPF: the tree list's view and its nodes.
using System.Collections.ObjectModel;

namespace DevExpress.Xpf.Grid;

public class TreeListView : DataViewBase
{
    public ObservableCollection<TreeListNode> Nodes { get; } = new();
    public bool ShowCheckboxes { get; set; }
}
