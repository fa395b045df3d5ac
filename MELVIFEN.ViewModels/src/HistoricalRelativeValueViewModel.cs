/*
 * Ranks a cell's latest value within its own history, sampled monthly over one year back from the
 * parent market date, as a fraction strictly between 0 and 1. PreCalculate must run before
 * CalculateRelativeValue, because it hands the period dates to the base class that the time series
 * iterates. A change of the parent market refreshes the date range.
 */
using MELVIFEN;

namespace MELVIFEN.ViewModels;

public sealed class HistoricalRelativeValueViewModel : HistoricalValueAnalysisItemFromViewModel
{
    public override eValueAnalysis Key => eValueAnalysis.HistoricalQuintile;

    public DateRangeExtendedViewModel DateRange { get; }

    public override eFormat Format => eFormat.P0;

    public HistoricalRelativeValueViewModel(MDAnalysisViewModelBase vm)
        : base(vm)
    {
        DateRange
            = new DateRangeExtendedViewModel(this,
                                             eBackwardForward.Backward,
                                             () => Period.Minus1Y,
                                             ePeriodicity.Monthly,
                                             () => vm.Parent_.MarketDef.MarketDate.Date,
                                             shrinkToTenorForBackwardMode:false,
                                             dateLevelMeansEndOfPeriod:true);
    }

    protected override void OnParentMarketChanged()
        => DateRange.Refresh();

    public override void PreCalculate()
    {
        base.PreCalculate();
        // The base class sorts and stores these dates for CalculateTimeSeries.
        PreloadMarkets(DateRange.GetPeriodDates().ToArray());
    }

    // --- calculation ---
    public override double CalculateRelativeValue(DataItem dataItem)
    {
        double[] timeSeries = CalculateTimeSeries(dataItem);
        // The last entry belongs to the latest date, because the base class sorts the dates
        // ascending.
        double currentValue = timeSeries[^1];
        timeSeries = timeSeries.Order().ToArray();
        // The current value is in the sorted array, so BinarySearch returns a non-negative index
        // k, and adding 0.5 centres it in its bucket. Example: 12 values with the current one
        // highest (k = 11) give 11.5 / 12 ≈ 0.96.
        return (Array.BinarySearch(timeSeries, currentValue) + 0.5)
                / timeSeries.Length;
    }

    /// <summary>
    /// The defaults of 0.05 and 0.95 flag values that sit in the bottom or top twentieth of their
    /// history.
    /// </summary>
    public override double GetDefaultBuyLevel()
        => 0.05;

    public override double GetDefaultSellLevel()
        => 0.95;
}
