// Stand-in for DevExpress WPF: the handler of a clicked pivot cell.

namespace DevExpress.Xpf.PivotGrid;

public delegate void PivotCellEventHandler(object sender, PivotCellEventArgs e);
