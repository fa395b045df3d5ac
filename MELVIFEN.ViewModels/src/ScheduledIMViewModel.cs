using MELVIFEN.Data;
using MELVIFEN.Data.Properties;

namespace MELVIFEN.ViewModels;

/// <summary>
/// The initial margin of each netting set by the regulatory standardised schedule: each deal, priced
/// through the pricing library, gives its notional times the schedule's rate of its asset class and
/// residual maturity (the gross margin); a netting set's margin is (0.4 + 0.6 NGR) times the sum of
/// its gross margins, where NGR, the net to gross ratio, is the positive part of the sum of its
/// deals' values over the sum of their positive parts.
/// </summary>
[ViewModel(Category = eViewModelCategory.InitialMargin, Title = "Scheduled IM", ToolTip = nameof(Resources.TT_ScheduledIMViewModel), Icon = eIcon.PivotTable)]
public sealed class ScheduledIMViewModel(PortfolioViewModel parent) : PortfolioViewModelDualPerDeal<ScheduledIMItem, ScheduledIMResult>(parent)
{
    protected override IEnumerable<ScheduledIMItem> CalculateOneDeal(Deal deal, ePopulation population, Market market, string scenarioName, PricingParams pricingParams)
    {
        var melvifenDeal = deal.MELVIFENDeal!;
        var years = (melvifenDeal.Maturity - market.PricingDate).TotalDays / 365.25;
        yield return new ScheduledIMItem(melvifenDeal, population, scenarioName)
        {
            GrossIM = Math.Abs((double)melvifenDeal.Notional) * GetRate(melvifenDeal.AssetClass, years),
            PV = deal.Price(market, pricingParams)
        };
    }

    protected override IEnumerable<ScheduledIMResult> ComputeGroup(Market market, string scenarioName, IEnumerable<ScheduledIMItem> results_, ePopulation population) =>
        from item in results_
        group item by eDealGranularity.NettingSet.GetKey(item.MELVIFENDeal) into nettingSet
        let grossRC = nettingSet.Sum(i => Math.Max(i.PV, 0))
        let ngr = grossRC == 0 ? 0 : Math.Max(nettingSet.Sum(i => i.PV), 0) / grossRC
        select new ScheduledIMResult(eDealGranularity.NettingSet.Project(nettingSet.First().MELVIFENDeal), population, scenarioName)
        {
            InitialMargin = (0.4 + 0.6 * ngr) * nettingSet.Sum(i => i.GrossIM)
        };

    /// <summary>
    /// The schedule's rate of the notional: by residual maturity (up to 2 years, up to 5, beyond)
    /// for rates and credit, flat for the other classes.
    /// </summary>
    static double GetRate(eAssetClass assetClass, double years) => assetClass switch
    {
        eAssetClass.IR => years <= 2 ? 0.01 : years <= 5 ? 0.02 : 0.04,
        eAssetClass.CR => years <= 2 ? 0.02 : years <= 5 ? 0.05 : 0.10,
        eAssetClass.FX => 0.06,
        _ => 0.15,
    };
}
