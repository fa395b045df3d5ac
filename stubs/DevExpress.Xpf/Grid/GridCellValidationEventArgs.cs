// Stand-in for DevExpress WPF: a cell value to validate.
using System.Windows;

namespace DevExpress.Xpf.Grid;

public class GridCellValidationEventArgs : RoutedEventArgs
{
    public ColumnBase Column { get; set; }
    public object Value { get; set; }
    public int RowHandle { get; set; }
    public bool IsValid { get; set; } = true;
    public object ErrorContent { get; set; }
}
