// Stand-in for DevExpress WPF: the handler of a custom cell value.

namespace DevExpress.Xpf.PivotGrid;

public delegate void PivotCellValueEventHandler(object sender, PivotCellValueEventArgs e);
