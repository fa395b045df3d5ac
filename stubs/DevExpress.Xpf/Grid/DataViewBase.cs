// Stand-in for DevExpress WPF: the base of the grid's views: the grid it shows, its focused row and its cell menu.
using System.Collections.ObjectModel;
using System.Windows.Controls;
using DevExpress.Xpf.Bars;

namespace DevExpress.Xpf.Grid;

public class DataViewBase : Control
{
    public DataControlBase DataControl { get; internal set; }
    public int FocusedRowHandle { get; set; } = int.MinValue;
    public bool IsSynchronizedWithCurrentItem { get; set; }
    public ObservableCollection<IBarManagerControllerAction> RowCellMenuCustomizations { get; } = new();
    public GridPopupMenu GridMenu { get; } = new();

    public event CellValueChangedEventHandler CellValueChanged;

    public void DeleteRow(int rowHandle) { }
}
