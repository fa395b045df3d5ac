// Stand-in for DevExpress WPF: the data context of a grid row's elements: the row object and its handle.

namespace DevExpress.Xpf.Grid;

public class RowData
{
    public object Row { get; set; }
    public RowHandle RowHandle { get; set; }
}
