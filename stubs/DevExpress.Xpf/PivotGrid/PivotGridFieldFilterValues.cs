// Stand-in for DevExpress WPF: the values a field's filter keeps or drops; it filters when it lists any.

namespace DevExpress.Xpf.PivotGrid;

public class PivotGridFieldFilterValues
{
    public object[] ValuesIncluded { get; set; } = Array.Empty<object>();
    public object[] ValuesExcluded { get; set; } = Array.Empty<object>();
    public bool HasFilter => ValuesIncluded.Length > 0 || ValuesExcluded.Length > 0;
}
