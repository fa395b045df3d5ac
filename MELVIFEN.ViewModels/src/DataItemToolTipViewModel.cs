using System.Data;

namespace MELVIFEN.ViewModels;

/// <summary>
/// What the tooltip of a market data analysis cell shows: the cell under each measure of its grid, and its
/// history.
/// </summary>
public sealed class DataItemToolTipViewModel(DataItem item)
{
    /// <summary>
    /// The cell.
    /// </summary>
    public DataItem Item { get; } = item;

    /// <summary>
    /// The cell's value under each measure of its grid (one column each), on the grid's market; no column when
    /// the grid has one measure.
    /// </summary>
    public DataTable Table => Item.Parent.GetMeasuresTable(Item);

    /// <summary>
    /// The chart of the cell's history, calculated.
    /// </summary>
    public ChartViewModel<DateTime> Chart
    {
        get
        {
            var chart = new TimeSeriesViewModel(Item.Parent.Parent_);
            chart.AddLine(new AnalysisLineViewModel(Item, chart));
            chart.Calculate();
            return chart;
        }
    }
}
