// Stand-in for DevExpress WPF: a view's context menu, and what it was opened on; the stand-in never opens it.

namespace DevExpress.Xpf.Grid;

public class GridPopupMenu
{
    public GridMenuInfo MenuInfo { get; set; }
}
