// Stand-in for DevExpress WPF: a rule that formats the cells of a measure where an expression holds.
using DevExpress.Xpf.Core.ConditionalFormatting;

namespace DevExpress.Xpf.PivotGrid;

public class FormatCondition
{
    public string Expression { get; set; }
    public string MeasureName { get; set; }
    public Format Format { get; set; }
}
