namespace MELVIFEN.ViewModels;

/// <summary>
/// A chart of a grid column's forward curve (the column against the rows' dates) as it stood on each date of a
/// history: one line per historical date (HistDateRange), over the forward dates of FwdDateRange, in Set.
/// </summary>
public sealed partial class HistoricalForwardChartViewModel
{
    /// <summary>
    /// An empty chart of the window: the window's set; the 3 months back to the market date and their month ends;
    /// the market date, the month ends of the next 2 years and the day 2 years on.
    /// </summary>
    public HistoricalForwardChartViewModel(MarketDataAnalysisViewModel parent) : base(parent)
    {
        Set = new BindableObject<MELVIFENMarketDataSet>(() => parent.MarketDef.Set.Value);
        HistDateRange = new DateRangeExtendedViewModel(this, eBackwardForward.Backward, () => new Period(-3, ePeriod.M), ePeriodicity.Monthly, () => parent.MarketDef.MarketDate.Date, dateLevelMeansEndOfPeriod: true);
        FwdDateRange = new DateRangeExtendedViewModel(this, eBackwardForward.Forward, () => Period._2Y, ePeriodicity.Monthly, () => parent.MarketDef.MarketDate.Date, dateLevelMeansEndOfPeriod: true);
        Column = new BindableObject<string>(string.Empty);
        FwdDateRange.ValueChanged += delegate { RefreshDates(); };
        HistDateRange.ValueChanged += delegate { RebuildCurves(); };
        RefreshDates();
        parent.MarketDef.MarketChanged += MarketDef_MarketChanged;
    }
}
