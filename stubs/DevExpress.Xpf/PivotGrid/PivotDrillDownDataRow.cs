// Stand-in for DevExpress WPF: a source row behind a pivot cell: its values by field or by field name.

namespace DevExpress.Xpf.PivotGrid;

public class PivotDrillDownDataRow
{
    private readonly Func<string, object> _values;

    public PivotDrillDownDataRow(Func<string, object> values)
    {
        _values = values;
    }

    public object this[string fieldName] => _values(fieldName);
    public object this[PivotGridField field] => _values(field.FieldName);
}
