// Stand-in for DevExpress WPF: the grid's table view; it shows no rows, so its events are never raised and it has no row elements.
using System.Windows;

namespace DevExpress.Xpf.Grid;

public class TableView : GridViewBase
{
    public Style RowStyle { get; set; }

    public event GridRowValidationEventHandler ValidateRow;
    public event InvalidRowExceptionEventHandler InvalidRowException;
    public event EditorEventHandler ShownEditor;
    public event RowDoubleClickEventHandler RowDoubleClick;

    public void BestFitColumns() { }

    public FrameworkElement GetRowElementByRowHandle(int rowHandle) => null;
}
