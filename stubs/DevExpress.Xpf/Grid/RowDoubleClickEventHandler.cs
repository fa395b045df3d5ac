// Stand-in for DevExpress WPF: the handler of a double click on a row.

namespace DevExpress.Xpf.Grid;

public delegate void RowDoubleClickEventHandler(object sender, RowDoubleClickEventArgs e);
