// Stand-in for DevExpress WPF: a summary for the handler to compute: the data field, the grid's own result and the source rows.
using System;

namespace DevExpress.Xpf.PivotGrid;

public class PivotCustomSummaryEventArgs : EventArgs
{
    private readonly PivotDrillDownDataSource _rows;

    public PivotCustomSummaryEventArgs(PivotGridField dataField, object summaryValue, PivotDrillDownDataSource rows)
    {
        DataField = dataField;
        SummaryValue = summaryValue;
        _rows = rows;
    }

    public PivotGridField DataField { get; }
    public object SummaryValue { get; }
    public object CustomValue { get; set; }

    public PivotDrillDownDataSource CreateDrillDownDataSource() => _rows;
}
