// Stand-in for DevExpress WPF: a cell value that the handler may replace: the data field, the kind of row, and the source rows behind it.
using System;

namespace DevExpress.Xpf.PivotGrid;

public class PivotCellValueEventArgs : EventArgs
{
    private readonly PivotDrillDownDataSource _rows;

    public PivotCellValueEventArgs(PivotGridField dataField, FieldValueType rowValueType, object value, PivotDrillDownDataSource rows)
    {
        DataField = dataField;
        RowValueType = rowValueType;
        Value = value;
        _rows = rows;
    }

    public PivotGridField DataField { get; }
    public FieldValueType RowValueType { get; }
    public object Value { get; set; }

    public PivotDrillDownDataSource CreateDrillDownDataSource() => _rows;
}
