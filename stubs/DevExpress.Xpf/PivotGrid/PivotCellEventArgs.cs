// Stand-in for DevExpress WPF: a pivot cell that was clicked: its data, row and column fields and the field values that locate it.
using System.Windows;

namespace DevExpress.Xpf.PivotGrid;

public class PivotCellEventArgs : RoutedEventArgs
{
    private readonly IReadOnlyDictionary<PivotGridField, object> _values;

    public PivotCellEventArgs(PivotGridField dataField, PivotGridField rowField, PivotGridField columnField,
        PivotGridField[] rowFields, PivotGridField[] columnFields, IReadOnlyDictionary<PivotGridField, object> values)
    {
        DataField = dataField;
        RowField = rowField;
        ColumnField = columnField;
        _rowFields = rowFields;
        _columnFields = columnFields;
        _values = values;
    }

    private readonly PivotGridField[] _rowFields;
    private readonly PivotGridField[] _columnFields;

    public PivotGridField DataField { get; }
    public PivotGridField RowField { get; }
    public PivotGridField ColumnField { get; }

    public PivotGridField[] GetRowFields() => _rowFields;
    public PivotGridField[] GetColumnFields() => _columnFields;
    public object GetFieldValue(PivotGridField field) => _values.TryGetValue(field, out var v) ? v : null;
}
