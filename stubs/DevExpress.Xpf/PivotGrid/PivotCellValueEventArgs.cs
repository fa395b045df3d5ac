// Stand-in for DevExpress WPF: a cell value that the handler may replace.
using System;

namespace DevExpress.Xpf.PivotGrid;

public class PivotCellValueEventArgs : EventArgs
{
    public object Value { get; set; }
}
