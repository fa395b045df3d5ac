// Stand-in for the pricing library (not held by this code base): the FX spots, with the members
// that the core calls.
namespace MELVIFEN;

/// <summary>
/// The FX spots of a market, one row per currency pair.
/// </summary>
public class FXSpot(RawMarketData raw, Market market) : RiskyMarketData(raw, market);
