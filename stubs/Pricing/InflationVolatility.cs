// Stand-in for the pricing library (not held by this code base): an inflation volatility, with the
// members that the core calls.
namespace MELVIFEN;

/// <summary>
/// An inflation volatility, whose expiries run from the last fixing date of its index.
/// </summary>
public class InflationVolatility(RawMarketData raw, Market market, DateTime lastFixingDate) : RiskyMarketData(raw, market)
{
    public DateTime LastFixingDate { get; } = lastFixingDate;
}
