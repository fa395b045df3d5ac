// Stand-in for DevExpress WPF: how the tree list finds a row's children: by its key fields, or through its ChildNodesSelector.

namespace DevExpress.Xpf.Grid;

public enum TreeDerivationMode
{
    Selfreference,
    ChildNodesSelector,
}
