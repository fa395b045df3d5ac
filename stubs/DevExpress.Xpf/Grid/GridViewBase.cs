// Stand-in for DevExpress WPF: the base of the grid's table views.

namespace DevExpress.Xpf.Grid;

public class GridViewBase : DataViewBase
{
}
