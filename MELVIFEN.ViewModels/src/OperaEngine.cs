using MELVIFEN.Data;
using MELVIFEN.ViewModels;

namespace MELVIFEN.Core.Utils;

/// <summary>
/// The Open Protocol exposure report of a portfolio in a market: each deal's exposure in its asset class (its
/// notional) and market value, each of its currencies other than the base one as a currency exposure, all in the
/// base currency at the market's FX spots, then summed into long, short, gross and net exposures by group.
/// </summary>
public sealed class OperaEngine(Market market, PricingParams pricingParams, Currency baseCurrency)
{
    /// <summary>
    /// Each deal's exposure to each currency of its legs other than the base one: the legs' value in that
    /// currency, in the base currency, as the risk of the FX spot moving by all its value.
    /// </summary>
    public IEnumerable<RiskItem> CalculateFXRisks(IEnumerable<Deal> deals) =>
        from deal in deals
        from ccyLegs in GetLegs(deal).GroupBy(GetCcy)
        where ccyLegs.Key != baseCurrency
        let fx = FX.GetInRightOrder(ccyLegs.Key, baseCurrency)
        select new RiskItem(deal.MELVIFENDeal, ePopulation.Portfolio, string.Empty)
        {
            MarketDataItem = new MarketDataItem(eMarketDataType.FX_Spot, "FX", null, fx.Name),
            Value = market.GetFXSpot(fx),
            Risk = ccyLegs.Sum(leg => leg.Price(market, pricingParams)) * GetRate(ccyLegs.Key),
            Source = eRiskSource.PV,
            Shift = "Relative",
            Bump = 1,
            ResCcy = baseCurrency,
            NotionalCcy = ccyLegs.Key,
        };

    /// <summary>
    /// The deal's exposure in its asset class and its currency exposures (its FX risks).
    /// </summary>
    public IEnumerable<OperaExposureItem> CalculateOneDeal(Deal deal, ePopulation population, string scenarioName, RiskItem[] fxRisks)
    {
        var melvifenDeal = deal.MELVIFENDeal;
        var mainCcy = Currency.Get(melvifenDeal.Main_CCY);
        yield return new OperaExposureItem(melvifenDeal, population, scenarioName)
        {
            AssetClass = GetAssetClass(melvifenDeal.AssetClass),
            Ccy = mainCcy.Name,
            Exposure = (double)melvifenDeal.Notional * GetRate(mainCcy),
            MarketValue = GetLegs(deal).Sum(leg => leg.Price(market, pricingParams) * GetRate(GetCcy(leg))),
        };
        foreach (var risk in fxRisks)
            yield return new OperaExposureItem(melvifenDeal, population, scenarioName) { AssetClass = Opera.assetClass.Currency, Ccy = risk.NotionalCcy!.Name, Exposure = risk.Risk };
    }

    /// <summary>
    /// The exposures summed by asset class, currency and the deals' fields of the granularity.
    /// </summary>
    public IEnumerable<OperaExposureResult> ComputeGroup(string scenarioName, IEnumerable<OperaExposureItem> results, ePopulation population, eDealGranularity granularity) =>
        granularity.CompressResults(results.Where(r => r.Population == population && r.Scenario == scenarioName).Select(r => new OperaExposureResult(r.MELVIFENDeal, population, scenarioName)
        {
            AssetClass = r.AssetClass,
            Ccy = r.Ccy,
            Long = Math.Max(r.Exposure, 0),
            Short = Math.Min(r.Exposure, 0),
            Gross = Math.Abs(r.Exposure),
            Net = r.Exposure,
            MarketValue = r.MarketValue,
        }));

    /// <summary>
    /// The value in the base currency of one unit of the currency.
    /// </summary>
    double GetRate(Currency ccy)
    {
        if (ccy == baseCurrency)
            return 1;
        var fx = FX.GetInRightOrder(ccy, baseCurrency);
        return fx.FOR == ccy ? market.GetFXSpot(fx) : 1 / market.GetFXSpot(fx);
    }

    /// <summary>
    /// The deal's priced legs, each as the deal prices it (a leg paid in another currency discounted on its own curve).
    /// </summary>
    IEnumerable<GenericSwap> GetLegs(Deal deal) => deal.Legs.OfType<GenericSwap>().Select(leg => deal.InOwnCurrency(leg, market));

    /// <summary>
    /// The currency a leg pays in: its pay currency, else its notional's.
    /// </summary>
    static Currency GetCcy(GenericSwap leg) => Currency.Get(string.IsNullOrEmpty(leg.Leg.Pay_CCY) ? leg.Leg.Notional_CCY : leg.Leg.Pay_CCY);

    static Opera.assetClass GetAssetClass(eAssetClass assetClass) => assetClass switch
    {
        eAssetClass.IR => Opera.assetClass.SovereignInterestRate,
        eAssetClass.FX => Opera.assetClass.Currency,
        eAssetClass.CR => Opera.assetClass.Credit,
        eAssetClass.EQ => Opera.assetClass.Equity,
        eAssetClass.CO or eAssetClass.Energy => Opera.assetClass.Commodity,
        eAssetClass.CC or eAssetClass.Crypto => Opera.assetClass.DigitalAsset,
        eAssetClass.Hybrid => Opera.assetClass.Multiple,
        _ => Opera.assetClass.Other,
    };
}
