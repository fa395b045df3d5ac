namespace MELVIFEN;

/// <summary>
/// A market data whose values are risk matrices read from its raw tables; a price that reads a
/// cell marks it sensitive when the market records sensitivities (HedgeMarket).
/// </summary>
public class RiskyMarketData : MarketData
{
    public RawMarketData RawMarketData { get; }

    public RiskyMarketData(RawMarketData raw, Market market)
        : base(raw.Id, market)
    {
        RawMarketData = raw;
    }

    /// <summary>
    /// The date of a pillar from the reference date of this market data in its market.
    /// </summary>
    public DateTime GetTenorDate(Tenor tenor) => Id.GetTenorDate(tenor, MarketRef.GetRefDateAndOffset(Id).refDate);
}
