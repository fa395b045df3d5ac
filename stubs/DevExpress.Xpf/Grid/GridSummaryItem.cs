// Stand-in for DevExpress WPF: a summary of a column, as the grid's group rows show it.
using DevExpress.Data;

namespace DevExpress.Xpf.Grid;

public class GridSummaryItem
{
    public string FieldName { get; set; }
    public SummaryItemType SummaryType { get; set; }
    public string DisplayFormat { get; set; }
}
