/*
 * Values a cell by how much its price moves when a curve-smoothing scenario is applied to the
 * analysis market, with the base class pricing both markets and subtracting. The scenario is built
 * only for cells whose market data identifier has a curve type. Any other cell gets the reference
 * market back unchanged, so both pricings use the same market.
 */
using MELVIFEN;

namespace MELVIFEN.ViewModels;

public sealed class CurveSmoothingViewModel : ValueAnalysisFromScenarioViewModel
{
    public BindableNumeric<double> SmoothingParam { get; }

    public override eValueAnalysis Key => eValueAnalysis.Smoothing;

    public override eFormat Format => eFormat.D6;

    public override eDisplayProperties UndisplayedProperties
        => eDisplayProperties.All;

    public CurveSmoothingViewModel(MDAnalysisViewModelBase vm)
        : base(vm)
    {
        // Smoothing starts at 1 and is kept at or above 0.01.
        SmoothingParam = new(1, eFormat.F2) { MinValue = 0.01 };
    }

    protected override Market TransformMarket(Market marketRef,
                                              DataItem dataItem)
    {
        MarketDataId mkt = MarketDataId.Dummy;
        // If the owning view model does not implement ISupportsSmoothing, mkt stays Dummy, and
        // only the curve-type check below decides the outcome.
        if (this.ViewModel is ISupportsSmoothing smo)
            mkt = smo.GetMarketDataId(dataItem);
        if (!MarketData.CurveTypes.Contains(mkt.Type))
            return marketRef;
        // The scenario carries the smoothing value and is scoped by this cell's market data
        // criteria.
        return marketRef.GetDerivedMarket(eScenario.CurveSmoothingParam.Create(SmoothingParam.Value,
                                                                               mkt.AsCriteria()));
    }

    public override double GetDefaultBuyLevel()
    => 0.0002;
}
