// Stand-in for DevExpress WPF: the cells selected in a pivot grid; the stand-in shows none.
using System.Drawing;
using DevExpress.XtraPivotGrid.Selection;

namespace DevExpress.Xpf.PivotGrid;

public class PivotGridSelection
{
    public ReadOnlyCells SelectedCells { get; } = new(Array.Empty<Point>());
}
