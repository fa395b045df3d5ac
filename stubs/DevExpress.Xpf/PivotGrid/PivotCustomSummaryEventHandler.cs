// Stand-in for DevExpress WPF: the handler of a custom summary.

namespace DevExpress.Xpf.PivotGrid;

public delegate void PivotCustomSummaryEventHandler(object sender, PivotCustomSummaryEventArgs e);
