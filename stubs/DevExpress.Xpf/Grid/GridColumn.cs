// Stand-in for DevExpress WPF: a grid column.

namespace DevExpress.Xpf.Grid;

public class GridColumn : ColumnBase
{
}
