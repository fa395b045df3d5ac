// Stand-in for DevExpress WPF: the handler of a row validation.

namespace DevExpress.Xpf.Grid;

public delegate void GridRowValidationEventHandler(object sender, GridRowValidationEventArgs e);
