/*
 * Computes a Williams %R value that places a cell's latest value between the high and low of a
 * recent window of business days ending at a chosen date. PreCalculate builds the dates from the
 * calendar and preloads them. CalculateRelativeValue then reads the time series the base class
 * produces for those dates.
 */
using MELVIFEN;

namespace MELVIFEN.ViewModels;

public sealed class WilliamsRViewModel : HistoricalValueAnalysisItemFromViewModel
{
    public override eValueAnalysis Key => eValueAnalysis.WilliamsR;

    public override eFormat Format => eFormat.F0;

    public BindableNumeric<int> NbDays { get; }

    public BindableDate LastDate { get; }
    public BindableCalendar Calendar { get; }

    public WilliamsRViewModel(MDAnalysisViewModelBase vm)
        : base(vm)
    {
        // Sets the window length, from 2 to 100 days.
        NbDays = new(9) { MinValue = 2, MaxValue = 100 };
        LastDate = new(() => vm.Parent_.MarketDef.MarketDate.Date,
                       () => vm.Parent_.MarketDef.MarketDate.Date);
        this.Calendar = new(() => MELVIFEN.Calendar.WE);
    }

    protected override void OnParentMarketChanged()
        => LastDate.Refresh();

    public override void PreCalculate()
    {
        base.PreCalculate();
        var d = LastDate.Date;
        var cal = Calendar.CalendarValue;
        var dates = new List<DateTime>() { d }; ;
        // No extra days are added here: the default of 9 gives 10 dates.
        for (int i = 0; i < (int)NbDays; i++)
        {
            d = cal.GetPreviousBusinessDay(d);
            dates.Add(d);
        }
        PreloadMarkets(dates);
    }

    public override double CalculateRelativeValue(DataItem dataItem)
    {
        double[] timeSeries = CalculateTimeSeries(dataItem);
        double min = timeSeries.Min(), max = timeSeries.Max();
        double last = timeSeries[^1];
        // The result is 0 when the latest value is the window high and 100 when it is the low.
        // Example: max 110, min 100 and last 104 give 100 * 6 / 10 = 60.
        return 100 * (max - last) / (max - min);
    }

    /// <summary>
    /// The defaults of 20 and 80 sit near the two ends of the 0 to 100 scale.
    /// </summary>
    public override double GetDefaultBuyLevel()
        => 20;

    public override double GetDefaultSellLevel()
        => 80;
}
