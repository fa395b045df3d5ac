// Stand-in for DevExpress WPF: a source row behind a pivot cell: its values by field.

namespace DevExpress.Xpf.PivotGrid;

public class PivotDrillDownDataRow
{
    private readonly Func<PivotGridField, object> _values;

    public PivotDrillDownDataRow(int index, Func<PivotGridField, object> values)
    {
        Index = index;
        _values = values;
    }

    public int Index { get; }
    public object this[PivotGridField field] => _values(field);
}
