// Stand-in for DevExpress WPF: the source rows behind a pivot cell.
using System.Collections.ObjectModel;

namespace DevExpress.Xpf.PivotGrid;

public class PivotDrillDownDataSource : Collection<PivotDrillDownDataRow>
{
}
