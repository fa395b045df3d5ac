// Stand-in for DevExpress WPF: a summary to compute by the handler.
using System;

namespace DevExpress.Xpf.PivotGrid;

public class PivotCustomSummaryEventArgs : EventArgs
{
}
