// Stand-in for DevExpress WPF: how a field's values are grouped.

namespace DevExpress.Xpf.PivotGrid;

public enum FieldGroupInterval
{
    Default,
    DateYear,
    DateMonth,
}
