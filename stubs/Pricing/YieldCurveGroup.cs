// Stand-in for the pricing library (not held by this code base): curves stripped together, with the members that
// the view models call.
namespace MELVIFEN;

/// <summary>
/// Yield curves that are stripped together, from the market data of that group (Yield_Curve_Group): a row per curve,
/// its name first.
/// </summary>
public sealed class YieldCurveGroup(RawMarketData raw, Market market) : MarketData(raw.Id, market)
{
    /// <summary>
    /// The curves of the group, in the order of its rows.
    /// </summary>
    public IReadOnlyList<CurveStripped> YieldCurves { get; } =
        [.. raw.Data.Tables[0].Rows.Select(r => (CurveStripped)market.GetMarketData(new MarketDataId(eMarketDataType.Yield_Curve, r.GetField<string>(0))))];
}
