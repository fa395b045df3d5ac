// Stand-in for DevExpress WPF: a column of the tree list.

namespace DevExpress.Xpf.Grid;

public class TreeListColumn : ColumnBase
{
}
