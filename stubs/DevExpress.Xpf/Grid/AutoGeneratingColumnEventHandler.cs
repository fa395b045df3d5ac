// Stand-in for DevExpress WPF: the handler of a column being made.

namespace DevExpress.Xpf.Grid;

public delegate void AutoGeneratingColumnEventHandler(object sender, AutoGeneratingColumnEventArgs e);
