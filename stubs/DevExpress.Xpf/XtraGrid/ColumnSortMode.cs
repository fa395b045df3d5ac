// Stand-in for DevExpress WPF: how a column sorts: by value, by text, or by the grid's custom sort event.

namespace DevExpress.XtraGrid;

public enum ColumnSortMode
{
    Default,
    Custom,
}
