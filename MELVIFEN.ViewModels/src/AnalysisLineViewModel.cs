namespace MELVIFEN.ViewModels;

/// <summary>
/// A line of a time series chart: a cell of a market data analysis grid, calculated on the market of the
/// chart's set on each date.
/// </summary>
public sealed class AnalysisLineViewModel : LineViewModel<DateTime>, IMarketLine
{
    public AnalysisLineViewModel(DataItem item, TimeSeriesViewModelBase parent) : base(item.Format, "Base", false, parent)
    {
        Item = item;
        Title = new BindableObject<string>(GetDefaultTitle);
    }

    /// <summary>
    /// The cell.
    /// </summary>
    public DataItem Item { get; }

    protected override double RefreshItem(DateTime date) =>
        Item.Parent.RefreshOneCell(MarketFactory.GetMarket(((TimeSeriesViewModelBase)Parent_).Set.Value, date), PricingParams.Default, Item.Row[0], Item.Column);

    internal override string GetDefaultTitle() => $"{Item.Row[0]} {Item.Column}";

    /// <inheritdoc/>
    public IEnumerable<MarketDataId> GetRequiredMarketData(Market market) => Item.Parent.GetRequiredMarketData(market);

    /// <inheritdoc/>
    public IEnumerable<MarketDefinitionViewModel> GetMarketDefinitions() => [Item.Parent.ActiveMarketDef];
}
