using System.Collections.Frozen;

namespace MELVIFEN;

/// <summary>
/// A market data built for a market from its raw data: a curve, a volatility, a spot...
/// </summary>
public abstract class MarketData
{
    /// <summary>
    /// The types whose tables are curves, with instrument and maturity as the key columns.
    /// </summary>
    public static readonly FrozenSet<eMarketDataType> CurveTypes = new[] { eMarketDataType.Yield_Curve, eMarketDataType.ISDA_Yield_Curve }.ToFrozenSet();

    /// <summary>
    /// The types of market data that can be chosen (all but None), by name.
    /// </summary>
    public static readonly ImmutableArray<eMarketDataType> Types = [.. Enum.GetValues<eMarketDataType>().Where(t => t != eMarketDataType.None).OrderBy(t => t.ToString())];

    public MarketDataId Id { get; }
    public Market MarketRef { get; }

    protected MarketData(MarketDataId id, Market market)
    {
        Id = id;
        MarketRef = market;
    }

    public override string ToString() => Id.ToString();
}
