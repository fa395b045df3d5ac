// Stand-in for DevExpress.Data: a grid column's sort order.

namespace DevExpress.Data;

public enum ColumnSortOrder
{
    None,
    Ascending,
}
