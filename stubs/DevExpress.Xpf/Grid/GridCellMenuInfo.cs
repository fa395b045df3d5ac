// Stand-in for DevExpress WPF: a context menu opened on a cell: its row.

namespace DevExpress.Xpf.Grid;

public class GridCellMenuInfo : GridMenuInfo
{
    public RowData Row { get; set; }
}
