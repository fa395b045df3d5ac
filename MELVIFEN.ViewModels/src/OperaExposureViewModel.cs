/*
 * Builds per-deal exposure reports by handing the work to an OperaEngine that is rebuilt for each
 * scenario. PrecalculateOneScenario has to run before CalculateOneDeal and ComputeGroup. It
 * creates _engine and groups the FX risk items by deal into _fxRisks, and both later calls
 * dereference these fields with the null-forgiving operator. Each deal's FX risks are passed to
 * the engine to produce items, and the engine then aggregates those items into results at the
 * selected granularity.
 */
#nullable enable
namespace MELVIFEN.ViewModels;

using MELVIFEN.Core.Utils;
using MELVIFEN.Data;
using MELVIFEN.Data.Properties;

[PseudoImmutable(nameof(_engine), nameof(_fxRisks))]
[ViewModel(Category = eViewModelCategory.Reporting,
           Title = "Opera - Exposure",
           ToolTip = "Open Protocol Exposure",
           Icon = eIcon.PivotTable)]
public sealed class OperaExposureViewModel : PortfolioViewModelDualPerDeal<OperaExposureItem, OperaExposureResult>
{
    private OperaEngine? _engine;
    private ILookup<MELVIFENDeal, RiskItem>? _fxRisks;
    public BindableObject<Currency> BaseCurrency { get; }
    public override string InterimTitle => MELVIFEN.Data.Properties.Resources.Deals;
    protected override bool CanCompressInterimResults => false;

    public OperaExposureViewModel(PortfolioViewModel parent) : base(parent)
    {
        // Starts from the user's default currency. The engine reads only the current Value when it
        // is built, so a change applies from the next scenario onward.
        BaseCurrency = new(() => (Currency)UserViewModel.Instance.DefaultCCY);
        this.PivotTableParams.ShowGrandTotals.Value = false;
    }

    protected override void PrecalculateOneScenario(List<Deal> deals, Market market, PricingParams pricingParams)
    {
        base.PrecalculateOneScenario(deals, market, pricingParams);

        // Replacing the engine for each scenario keeps the market and pricing parameters the same
        // across CalculateOneDeal and ComputeGroup for that scenario.
        _engine = new OperaEngine(market, pricingParams, this.BaseCurrency.Value);
        // Deals with no FX risk get an empty group from the lookup rather than a missing-key
        // failure, so CalculateOneDeal still runs for them. Every risk item must carry a
        // MELVIFENDeal to be grouped.
        _fxRisks = _engine.CalculateFXRisks(deals).ToLookup(ri => ri.MELVIFENDeal!);
    }

    protected override IEnumerable<OperaExposureItem> CalculateOneDeal(Deal deal, ePopulation population, Market market, string scenarioName, PricingParams pricingParams)
    {
        // Because this method uses yield, the engine call and the ToArray copy run only when the
        // caller enumerates the items.
        foreach (var o in _engine!.CalculateOneDeal(deal, population, scenarioName, _fxRisks![deal.MELVIFENDeal!].ToArray()))
            yield return o;
    }

    protected override IEnumerable<OperaExposureResult> ComputeGroup(Market market, string scenarioName, IEnumerable<OperaExposureItem> results_, ePopulation population)
    {
        return this._engine!.ComputeGroup(scenarioName!, results_, population, this.Granularity.Value);
    }
}
