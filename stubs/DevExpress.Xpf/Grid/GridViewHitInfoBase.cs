// Stand-in for DevExpress WPF: where a click hit the grid: the row's handle.

namespace DevExpress.Xpf.Grid;

public class GridViewHitInfoBase
{
    public GridViewHitInfoBase(int rowHandle)
    {
        RowHandle = rowHandle;
    }

    public int RowHandle { get; }
}
