// Stand-in for DevExpress WPF: a node of the tree list: its row object, check state and children.

namespace DevExpress.Xpf.Grid;

public class TreeListNode
{
    public object Content { get; set; }
    public bool? IsChecked { get; set; }
    public List<TreeListNode> Nodes { get; } = new();
}
