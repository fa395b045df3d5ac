// Stand-in for DevExpress WPF: the handler of a cell validation.

namespace DevExpress.Xpf.Grid;

public delegate void GridCellValidationEventHandler(object sender, GridCellValidationEventArgs e);
