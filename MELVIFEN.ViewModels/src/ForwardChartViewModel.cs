namespace MELVIFEN.ViewModels;

/// <summary>
/// A chart of forward curves (a grid column against forward dates, on the window's market): one
/// ForwardLineViewModel per curve, over the dates of FwdDateRange. Only MarketDataExtensions.cs, out of the build, creates
/// its lines, so no window offers it.
/// </summary>
public sealed class ForwardChartViewModel : ChartViewModel<DateTime>
{
    /// <summary>
    /// An empty chart of the window: the market date, the month ends of the next 2 years and the day 2 years on.
    /// </summary>
    public ForwardChartViewModel(MarketDataAnalysisViewModel parent) : base(parent)
    {
        FwdDateRange = new DateRangeExtendedViewModel(this, eBackwardForward.Forward, () => Period._2Y, ePeriodicity.Monthly, () => parent.MarketDef.MarketDate.Date, dateLevelMeansEndOfPeriod: true);
        FwdDateRange.ValueChanged += delegate { RefreshDates(); };
        RefreshDates();
    }

    [Property(Category = "Forwards")]
    public DateRangeExtendedViewModel FwdDateRange { get; }

    private void RefreshDates() => Inputs = [.. FwdDateRange.GetPeriodDates()];
}
