// Stand-in for DevExpress WPF: the selected pivot cells, each as its column (X) and row (Y).
using System.Collections.ObjectModel;
using System.Drawing;

namespace DevExpress.XtraPivotGrid.Selection;

public class ReadOnlyCells : ReadOnlyCollection<Point>
{
    public ReadOnlyCells(IList<Point> cells) : base(cells) { }
}
