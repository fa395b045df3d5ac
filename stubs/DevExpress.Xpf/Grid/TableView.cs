// Stand-in for DevExpress WPF: the grid's table view; its events are never raised, as it shows no rows.
using System.Collections.ObjectModel;
using DevExpress.Xpf.Bars;

namespace DevExpress.Xpf.Grid;

public class TableView : GridViewBase
{
    public ObservableCollection<IBarManagerControllerAction> RowCellMenuCustomizations { get; } = new();

    public event GridRowValidationEventHandler ValidateRow;
    public event InvalidRowExceptionEventHandler InvalidRowException;
    public event EditorEventHandler ShownEditor;
    public event RowDoubleClickEventHandler RowDoubleClick;
}
