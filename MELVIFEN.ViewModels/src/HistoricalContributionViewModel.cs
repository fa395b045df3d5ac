namespace MELVIFEN.ViewModels;

/// <summary>
/// The background of a market data screen's historical contribution: the set whose history it reads, what of
/// it and over which dates.
/// </summary>
public sealed class HistoricalContributionViewModel : StructuredViewModel
{
    public HistoricalContributionViewModel(IMarketDataViewModel parent)
    {
        HistoricalSet = new(() => parent.ContributionSet.Value);
        Perimeter = new(eHistoricalPerimeter.Spot);
        DateRange = new(this, () => DateTime.Today.AddMonths(-1), () => DateTime.Today, ePeriodicity.Daily);
    }

    /// <summary>
    /// The set read, the screen's contribution set by default.
    /// </summary>
    [Property]
    public BindableObject<MELVIFENMarketDataSet> HistoricalSet { get; }

    /// <summary>
    /// What is read of the market data.
    /// </summary>
    [Property]
    public BindableObject<eHistoricalPerimeter> Perimeter { get; }

    /// <summary>
    /// The dates contributed, the last month's by default.
    /// </summary>
    [Property]
    public DateRangeViewModel DateRange { get; }

    /// <summary>
    /// The dates of the range on which a market data of that currency is contributed: its business days.
    /// </summary>
    public IEnumerable<DateTime> GetRelevantDatesForHistoricalContribution(MarketDataId id, Currency ccy) =>
        DateRange.GetPeriodDates().Where(d => !ccy.Calendar.IsHoliday(d));
}
