// Stand-in for DevExpress WPF: the tree list's view, its nodes, its check boxes and the fields (or the selector or path) its rows form a tree by.
using System.Collections.ObjectModel;
using System.Windows;

namespace DevExpress.Xpf.Grid;

public class TreeListView : DataViewBase
{
    public ObservableCollection<TreeListNode> Nodes { get; } = new();

    public static readonly DependencyProperty ShowCheckboxesProperty = DependencyProperty.Register(nameof(ShowCheckboxes), typeof(bool), typeof(TreeListView));

    public bool ShowCheckboxes { get => (bool)GetValue(ShowCheckboxesProperty); set => SetValue(ShowCheckboxesProperty, value); }

    /// <summary>
    /// The rows' key, and the field holding their parent's key: the rows form a tree by them.
    /// </summary>
    public string KeyFieldName { get; set; }
    public string ParentFieldName { get; set; }

    /// <summary>
    /// Whether the rows form a tree by their key fields or through ChildNodesSelector, which gives a row's children, or
    /// ChildNodesPath, the property that holds them.
    /// </summary>
    public TreeDerivationMode TreeDerivationMode { get; set; }
    public IChildNodesSelector ChildNodesSelector { get; set; }
    public string ChildNodesPath { get; set; }
}
