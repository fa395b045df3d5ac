namespace MELVIFEN.ViewModels;

/// <summary>
/// The value analysis of a market data analysis grid: the scores (<see cref="ValueAnalysisItem"/>) that rate
/// its cells, on the grid's market with the given pricing parameters.
/// </summary>
public sealed class ValueAnalysisViewModel : StructuredViewModel
{
    public ValueAnalysisViewModel(MDAnalysisViewModelBase parent)
    {
        Parent = Parent_ = parent;
        Items = new Collection<ValueAnalysisItem>(eAction.Remove, eBehaviour.None, null, this);
    }

    /// <summary>
    /// The grid analysed.
    /// </summary>
    [Parent]
    public MDAnalysisViewModelBase Parent_ { get; }

    /// <summary>
    /// The scores.
    /// </summary>
    public Collection<ValueAnalysisItem> Items { get; }

    /// <summary>
    /// The pricing parameters the scores calculate the cells with.
    /// </summary>
    public PricingParamsViewModel PricingParams { get; } = new();

    /// <summary>
    /// The grid's market.
    /// </summary>
    public Market Market => Parent_.ActiveMarketDef.GetMarket();

    /// <summary>
    /// Scores each calculated cell of the grid with each score, once each score has prepared what it reads; a score
    /// that gives no value (double.MinValue or MaxValue, as the grid skips) is left out.
    /// </summary>
    public void Calculate(System.Data.DataTable grid)
    {
        var items = Items.ToArray();
        foreach (var item in items)
            item.PreCalculate();
        foreach (System.Data.DataRow row in grid.Rows)
            foreach (var cell in row.ItemArray.OfType<DataItem>().Where(c => c.Value is not null))
                cell.RelativeValues = items.Select(item => new RelativeValueDataItem(item, cell))
                    .Where(s => s.RelativeValue is not (double.MinValue or double.MaxValue)).ToArray();
    }
}
