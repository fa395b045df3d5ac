// Stand-in for DevExpress WPF: the handler of a changed cell.

namespace DevExpress.Xpf.Grid;

public delegate void CellValueChangedEventHandler(object sender, CellValueChangedEventArgs e);
