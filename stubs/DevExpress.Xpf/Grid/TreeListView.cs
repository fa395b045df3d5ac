// Stand-in for DevExpress WPF: the tree list's view.

namespace DevExpress.Xpf.Grid;

public class TreeListView : DataViewBase
{
}
