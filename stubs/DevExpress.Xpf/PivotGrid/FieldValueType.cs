// Stand-in for DevExpress WPF: the kinds of field value cell.

namespace DevExpress.Xpf.PivotGrid;

public enum FieldValueType
{
    Value,
    GrandTotal,
}
