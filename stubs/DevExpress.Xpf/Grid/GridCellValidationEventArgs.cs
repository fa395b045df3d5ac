// Stand-in for DevExpress WPF: a cell value to validate.
namespace DevExpress.Xpf.Grid;

public class GridCellValidationEventArgs : GridRowValidationEventArgs
{
    public ColumnBase Column { get; set; }
    public object Value { get; set; }
    public int RowHandle { get; set; }
    public object ErrorContent { get; set; }
}
