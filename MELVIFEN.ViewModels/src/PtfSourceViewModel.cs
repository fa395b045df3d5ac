namespace MELVIFEN.ViewModels;

/// <summary>
/// A portfolio as a source of the analysis charts: the deals that match a filter, loaded through the data
/// service over the chart's dates, each date's live deals priced on the market of the chart's set on that date.
/// </summary>
public sealed class PtfSourceViewModel : StructuredViewModel
{
    readonly ChartViewModel<DateTime> _chart;
    MELVIFENDeal[] _deals = [];

    public PtfSourceViewModel(ChartViewModel<DateTime> chart) => _chart = chart;

    /// <summary>
    /// The criteria that the portfolio's deals match (none: all deals).
    /// </summary>
    [Property(Category = "Portfolio")]
    public BindableObject<string> Filter { get; } = new(string.Empty);

    /// <summary>
    /// The chart's set, else the window's.
    /// </summary>
    MELVIFENMarketDataSet Set => _chart switch
    {
        TimeSeriesViewModelBase chart => chart.Set.Value,
        DealTimeSeriesViewModel chart => chart.Set.Value,
        _ => _chart.Parent.MarketDef.Set.Value,
    };

    /// <summary>
    /// Loads the deals of the portfolio live at some date of the chart, once for the series.
    /// </summary>
    public void PreCalculateSeries()
    {
        var dates = _chart.Inputs;
        _deals = dates.Count == 0 ? [] : Env.DataService.LoadPortfolioContent(dates.Min(), dates.Max(), Filter.Value, false);
    }

    /// <summary>
    /// The value of the deals live at the date, on the market of the date.
    /// </summary>
    public double Calculate(DateTime date)
    {
        var market = MarketFactory.GetMarket(Set, date);
        return _deals.Select(d => Deal.Create(d, market).TryGetDealAtDate(date)).OfType<Deal>().Sum(d => d.Price(market, PricingParams.Default));
    }

    public override string ToString() => string.IsNullOrEmpty(Filter.Value) ? "Portfolio" : Filter.Value;
}
