/*
 * Serves as the base for analyses that price one cell on each of a set of past dates. A subclass's
 * PreCalculate passes its dates to PreloadMarkets, which sorts and stores them and preloads market
 * data for the whole span. CalculateTimeSeries then prices the cell on every stored date in
 * ascending order. The constructor subscribes to the parent's MarketChanged event and forwards
 * each change to OnParentMarketChanged, and Dispose or the finalizer removes the subscription.
 */
using MELVIFEN;

namespace MELVIFEN.ViewModels;

public abstract class HistoricalValueAnalysisItemFromViewModel
    : ValueAnalysisItemFromViewModel, IDisposable
{
    /// <summary>
    /// Holds the dates from the last non-empty PreloadMarkets call, sorted ascending. Until that
    /// call the list is empty, and CalculateTimeSeries returns an empty array.
    /// </summary>
    private IList<DateTime> _dates = Array.Empty<DateTime>();

    protected HistoricalValueAnalysisItemFromViewModel(MDAnalysisViewModelBase vm)
        : base(vm, null)
    {
        Parent.Parent_.MarketDef.MarketChanged += MarketDef_MarketChanged;
    }

    private void MarketDef_MarketChanged(object? sender, EventArgs e)
        => Tools.ExecuteSafely(OnParentMarketChanged);

    protected virtual void OnParentMarketChanged()
    {
    }

    protected void PreloadMarkets(IList<DateTime> dates)
    {
        // An empty list keeps the previously stored dates.
        if (dates.None())
            return;
        _dates = dates.Order().ToArray();
        // A statistics parent supplies its own set; otherwise the root of the active market
        // definition's set is used. CalculateTimeSeries makes the same choice.
        var set = this.Parent is StatisticsViewModelBase stat
                  ? stat.Set.Value
                  : ViewModel.ActiveMarketDef.Set.Value.GetRoot();
        var mkt = MarketFactory.GetMarket(set, _dates[^1]);
        // Required market data is taken from the market on the latest date. Raw data for the whole
        // span is then loaded in one range before each date's market is pre-stripped, possibly in
        // parallel.
        var mds = Market.EnrichSensitiveRawMarketData(set,
                                                      _dates[0],
                                                      _dates[^1],
                                                      ViewModel.GetRequiredMarketData(mkt).ToHashSet());
        MarketFactory.PreloadRawMarketDataRange(set, _dates[0], _dates[^1], mds);
        ParallelOrNot.ForEach(_dates,
            d => MarketFactory.GetMarket(
                        d == ViewModel.Parent_.MarketDef.MarketDate.Date
                         ? ViewModel.Parent_.MarketDef.Set.Value
                         : set,
                        d).PreStrip(mds));
    }

    protected double[] CalculateTimeSeries(DataItem dataItem)
    {
        var set = this.Parent is StatisticsViewModelBase stat
                  ? stat.Set.Value
                  : ViewModel.ActiveMarketDef.Set.Value.GetRoot();
        double[] values = new double[_dates.Count];
        for (int i = 0; i < values.Length; i++)
        {
            var mkt = MarketFactory.GetMarket(
                        _dates[i] == ViewModel.Parent_.MarketDef.MarketDate.Date
                         ? ViewModel.Parent_.MarketDef.Set.Value
                         : set,
                        _dates[i]);
            // Only the first row of the data item is priced on each date.
            values[i] = ViewModel.RefreshOneCell(mkt, _pricingParams, dataItem.Row[0], dataItem.Column);
        }
        return values;
    }

    public virtual void Dispose()
    {
        // This is called from the finalizer too, where any exception is swallowed.
        Parent.Parent_.MarketDef.MarketChanged -= MarketDef_MarketChanged;
        GC.SuppressFinalize(this);
    }

    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    ~HistoricalValueAnalysisItemFromViewModel()
    {
        try { Dispose(); } catch {}
    }
}
