// Stand-in for DevExpress WPF: the handler of a moved field.

namespace DevExpress.Xpf.PivotGrid;

public delegate void PivotFieldEventHandler(object sender, PivotFieldEventArgs e);
