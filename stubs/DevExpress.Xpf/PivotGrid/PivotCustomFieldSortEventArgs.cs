// Stand-in for DevExpress WPF: two values of a field to compare, with the indexes of their source rows.
using System;

namespace DevExpress.Xpf.PivotGrid;

public class PivotCustomFieldSortEventArgs : EventArgs
{
    public PivotCustomFieldSortEventArgs(PivotGridField field, object value1, object value2, int listSourceRowIndex1, int listSourceRowIndex2)
    {
        Field = field;
        Value1 = value1;
        Value2 = value2;
        ListSourceRowIndex1 = listSourceRowIndex1;
        ListSourceRowIndex2 = listSourceRowIndex2;
    }

    public PivotGridField Field { get; }
    public object Value1 { get; }
    public object Value2 { get; }
    public int ListSourceRowIndex1 { get; }
    public int ListSourceRowIndex2 { get; }
    public int Result { get; set; }
    public bool Handled { get; set; }
}
