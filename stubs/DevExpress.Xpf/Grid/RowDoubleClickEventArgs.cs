// Stand-in for DevExpress WPF: a double click on a grid row, and where it hit.
using System.Windows;

namespace DevExpress.Xpf.Grid;

public class RowDoubleClickEventArgs : RoutedEventArgs
{
    public RowDoubleClickEventArgs(GridViewHitInfoBase hitInfo)
    {
        HitInfo = hitInfo;
    }

    public GridViewHitInfoBase HitInfo { get; }
}
