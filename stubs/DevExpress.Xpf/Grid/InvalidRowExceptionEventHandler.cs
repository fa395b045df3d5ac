// Stand-in for DevExpress WPF: the handler of a row that failed validation.

namespace DevExpress.Xpf.Grid;

public delegate void InvalidRowExceptionEventHandler(object sender, InvalidRowExceptionEventArgs e);
