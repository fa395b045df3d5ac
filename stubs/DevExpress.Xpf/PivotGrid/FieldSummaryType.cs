// Stand-in for DevExpress WPF: how a data field is summed up.

namespace DevExpress.Xpf.PivotGrid;

public enum FieldSummaryType
{
    Count,
    Sum,
    Min,
    Max,
    Average,
    Custom,
}
