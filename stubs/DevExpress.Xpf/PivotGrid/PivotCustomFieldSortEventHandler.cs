// Stand-in for DevExpress WPF: the handler of a custom field sort.

namespace DevExpress.Xpf.PivotGrid;

public delegate void PivotCustomFieldSortEventHandler(object sender, PivotCustomFieldSortEventArgs e);
