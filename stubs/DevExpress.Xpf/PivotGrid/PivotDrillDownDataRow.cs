// Stand-in for DevExpress WPF: a source row behind a pivot cell: its values by field or by field name.

namespace DevExpress.Xpf.PivotGrid;

public class PivotDrillDownDataRow
{
    private readonly Func<string, object> _values;

    public PivotDrillDownDataRow(int index, Func<string, object> values)
    {
        Index = index;
        _values = values;
    }

    public int Index { get; }
    public object this[string fieldName] => _values(fieldName);
    public object this[PivotGridField field] => _values(field.FieldName);
}
