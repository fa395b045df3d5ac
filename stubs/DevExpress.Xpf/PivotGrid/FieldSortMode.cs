// Stand-in for DevExpress WPF: how a field's values are sorted.

namespace DevExpress.Xpf.PivotGrid;

public enum FieldSortMode
{
    Default,
    Custom,
}
