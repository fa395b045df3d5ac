// Stand-in for DevExpress WPF: the handler of a custom sort or grouping.

namespace DevExpress.Xpf.Grid;

public delegate void CustomColumnSortEventHandler(object sender, CustomColumnSortEventArgs e);
