// Stand-in for DevExpress WPF: a field of the pivot grid.
using System.Windows;

namespace DevExpress.Xpf.PivotGrid;

public class PivotGridField : FrameworkContentElement
{
}
