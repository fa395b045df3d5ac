/*
 * Runs a historical value-at-risk calculation for a fixed set of deals, with optional risk items,
 * against one market. The constructor snapshots deals and risks and collects the market data the
 * deals require. Each public method hands that set to the historical VaR parameters to build a VaR
 * object and a base market cache. Calculate picks a way to produce PnLs and wraps the resulting
 * VaR measures per deal, while CalculateRiskExplained yields marginal-impact items; each
 * increments progress once.
 */
using System.Collections.Concurrent;
using System.Collections.Frozen;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Linq;
using MELVIFEN.Data;

namespace MELVIFEN;

[Immutable(nameof(_risks))]
public sealed class CCPHvaREngine : ICCPHvaREngine
{
    #region Data Members

    private readonly Market _market;
    private readonly PricingParams _pricingParams;
    private readonly HistoricalVaRParams _historicalVaRParams;
    private readonly ImmutableArray<RiskItem>? _risks;
    private readonly ImmutableArray<Deal> _deals;
    private readonly System.Collections.Frozen.FrozenSet<MarketDataId> _mds;

    #endregion

    #region Constructors

    public CCPHvaREngine(Market market, PricingParams pricingParams, HistoricalVaRParams historicalVaRParams,
        IEnumerable<Deal> deals, IEnumerable<RiskItem>? risks = null)
    {
        _market = market;
        _pricingParams = pricingParams;
        _historicalVaRParams = historicalVaRParams;
        _deals = deals.ToImmutableArray();
        _risks = risks?.ToImmutableArray();
        // Union of every deal's required market data; the frozen set drops ids needed by several
        // deals.
        _mds = _deals.SelectMany(d => d.GetRequiredMarketData(market, pricingParams)).ToFrozenSet();
    }

    #endregion

    public IEnumerable<IMhVaRResult> Calculate(string scenarioName, ePopulation population, bool useRiskExplainedPnLs,
        Tenor lookBackPeriodOverride, IProgressViewModel progress)
    {
        // The third argument tells the builder whether risk items were supplied.
        var (var, baseMktsCache) = _historicalVaRParams.CreateHistoricalVaR(_mds, _market, _risks is null);
        ConcurrentBag<VarResultItem> pnls;
        // Risk-explained PnLs need risk items; if they are requested but absent, control falls
        // through to full revaluation.
        if (useRiskExplainedPnLs && _risks is not null)
        {
            pnls = var.GetRiskExplainedPnLs(baseMktsCache, _risks);
        }
        else if (_risks is not null && population != ePopulation.Impact)
        {
            // Outside the risk-explained case, Impact population takes the revaluation path even
            // when risk items exist.
            pnls = var.CalculateOptimizedPnLs(baseMktsCache, _risks, _pricingParams, population, _deals);
        }
        else
        {
            pnls = var.CalculatePVs(_pricingParams, population, baseMktsCache, _historicalVaRParams.PnlDates.Value,
                _deals);
            pnls = var.GetPnLs(pnls, baseMktsCache, _risks);
        }

        var mhVaRCalculator = _historicalVaRParams.VaRType;
        // ToArray computes VaR here, before progress advances; the projection below into result
        // objects runs only when the caller enumerates it.
        var results = ValueAtRisk.ComputeVaR(pnls, population, scenarioName, _historicalVaRParams).ToArray();
        var mhVaRResults = results.Select(r => new IMhVaRResult(r.MELVIFENDeal, population, scenarioName)
        {
            InitialMargin = r.GetMeasure(mhVaRCalculator),
            MarketRisk = r.GetMeasure(mhVaRCalculator)
        });

        progress.IncrementProgress();
        return mhVaRResults;
    }

    public IEnumerable<MarginalImpactRiskItem> CalculateRiskExplained(string scenarioName,
        ePopulation population, Tenor lookBackPeriodOverride, IProgressViewModel progress)
    {
        var item = new ConcurrentBag<MarginalImpactRiskItem>();
        var (var, baseMktsCache) = _historicalVaRParams.CreateHistoricalVaR(_mds, _market);
        item.AddRange(var.ComputeRiskExplainedVaR_Func(_market, baseMktsCache, _risks, population, scenarioName));
        progress.IncrementProgress();
        return item;
    }
}
