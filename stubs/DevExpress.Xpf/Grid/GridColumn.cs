// Stand-in for DevExpress WPF: a grid column, with its grouping and its cell validation, which the stand-in never raises.

namespace DevExpress.Xpf.Grid;

public class GridColumn : ColumnBase
{
    public int GroupIndex { get; set; } = -1;

    public event GridCellValidationEventHandler Validate;
}
