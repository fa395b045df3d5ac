// Stand-in for DevExpress WPF: a field's sort order.

namespace DevExpress.Xpf.PivotGrid;

public enum FieldSortOrder
{
    Ascending,
}
