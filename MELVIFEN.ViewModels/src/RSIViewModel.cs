/*
 * Computes a relative strength index from a cell's values over recent business days ending at a
 * chosen date. PreCalculate builds the day list from the calendar and hands it to the base class
 * for preloading. CalculateRelativeValue then splits each day-to-day change into a gain or a loss,
 * smooths both series with an exponential average and returns the gain share on a 0 to 100 scale.
 */
using MELVIFEN;

namespace MELVIFEN.ViewModels;

public sealed class RSIViewModel : HistoricalValueAnalysisItemFromViewModel
{
    public override eValueAnalysis Key => eValueAnalysis.RSI;

    public override eFormat Format => eFormat.F0;

    public BindableNumeric<int> NbDays { get; }

    public BindableDate LastDate { get; }
    public BindableCalendar Calendar { get; }

    public RSIViewModel(MDAnalysisViewModelBase vm)
        : base(vm)
    {
        // Sets the averaging window, from 2 to 100 days.
        NbDays = new(9) { MinValue = 2, MaxValue = 100 };
        // The last date defaults to the parent market date and is refreshed when that market
        // changes.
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
        // Walks back NbDays + 10 business days, so the list holds NbDays + 11 dates; the default
        // of 9 gives 20 dates.
        for (int i = 0; i < (int)NbDays + 10; i++)
        {
            d = cal.GetPreviousBusinessDay(d);
            dates.Add(d);
        }
        PreloadMarkets(dates);
    }

    public override double CalculateRelativeValue(DataItem dataItem)
    {
        double[] timeSeries = CalculateTimeSeries(dataItem);
        double[] upMove = new double[timeSeries.Length - 1];
        double[] downMove = new double[timeSeries.Length - 1];
        for (int i = 0; i < upMove.Length; i++)
        {
            // Each change goes into exactly one array and the other keeps zero; an unchanged value
            // counts as zero in both.
            double deltaxD = timeSeries[i + 1] - timeSeries[i];
            if (deltaxD > 0)
                upMove[i] = deltaxD;
            else
                downMove[i] = -deltaxD;
        }
        // Example: an average gain of 3 and an average loss of 1 give 100 * 3 / 4 = 75.
        double up = GetEMA(upMove), down = GetEMA(downMove);
        return 100 * up / (up + down);
    }

    private double GetEMA(double[] values)
    {
        // The smoothing factor is 2 / (N + 1), seeded with the first value; N = 9 gives a = 0.2.
        double a = 2.0 / (1 + (int)NbDays), ret = values[0];
        for (int i = 1; i < values.Length; i++)
        {
            ret = a * values[i] + ret * (1 - a);
        }
        return ret;
    }

    /// <summary>
    /// The defaults of 30 and 70 are the usual oversold and overbought levels for this index.
    /// </summary>
    public override double GetDefaultBuyLevel()
        => 30;

    public override double GetDefaultSellLevel()
        => 70;
}
