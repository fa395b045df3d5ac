namespace MELVIFEN.ViewModels;

/// <summary>
/// A chart of values over the dates of a date range, read in a set: the market data its lines need are read
/// for the whole range in one query (Env.DataService's QueryMultiMarketDataRange) before they are calculated.
/// </summary>
public abstract class TimeSeriesViewModelBase : ChartViewModel<DateTime>
{
    protected TimeSeriesViewModelBase(MarketDataAnalysisViewModel parent) : base(parent)
    {
        Set = new BindableObject<MELVIFENMarketDataSet>(() => parent.MarketDef.Set.Value);
        DateRange = new DateRangeExtendedViewModel(this, eBackwardForward.Backward, () => Period.Minus1Y, ePeriodicity.Daily, () => parent.MarketDef.MarketDate.Date);
    }

    /// <summary>
    /// The set the values are read in.
    /// </summary>
    [Property(ToolTip = "MarketSet")]
    public BindableObject<MELVIFENMarketDataSet> Set { get; }

    /// <summary>
    /// The dates of the chart.
    /// </summary>
    [Property]
    public DateRangeExtendedViewModel DateRange { get; }

    /// <summary>
    /// The dates of the range become the chart's; the market data of the lines are read over them.
    /// </summary>
    protected override void PreCalculate()
    {
        Inputs = [.. DateRange.GetPeriodDates()];
        var market = MarketFactory.GetMarket(Set.Value, Inputs[^1]);
        var ids = Items.OfType<IMarketLine>().SelectMany(l => l.GetRequiredMarketData(market)).ToHashSet();
        MarketFactory.PreloadRawMarketDataRange(Set.Value, Inputs[0], Inputs[^1], ids);
    }
}
