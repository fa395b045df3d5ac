// Stand-in for DevExpress WPF: a column's sort order.

namespace DevExpress.Data;

public enum ColumnSortOrder
{
    None,
    Ascending,
}
