// Stand-in for DevExpress WPF: what a context menu was opened on.

namespace DevExpress.Xpf.Grid;

public class GridMenuInfo
{
}
