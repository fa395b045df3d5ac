// Stand-in for the pricing library (not held by this code base): the convexity adjustment of
// futures, with the members that the core calls.
namespace MELVIFEN;

/// <summary>
/// The convexity adjustment of futures, by expiry.
/// </summary>
public class FutureAdjustment(RawMarketData raw, Market market) : RiskyMarketData(raw, market);
