// Stand-in for DevExpress WPF: where the grid's row for a new item is.

namespace DevExpress.Xpf.Grid;

public enum NewItemRowPosition
{
    None,
    Bottom,
}
