// Stand-in for DevExpress WPF: the kinds of summary of a column.

namespace DevExpress.Data;

public enum SummaryItemType
{
    Sum,
}
