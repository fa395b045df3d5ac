// Stand-in for DevExpress WPF: the base of the grid's table views: their new-item row.

namespace DevExpress.Xpf.Grid;

public class GridViewBase : DataViewBase
{
    public NewItemRowPosition NewItemRowPosition { get; set; }
}
