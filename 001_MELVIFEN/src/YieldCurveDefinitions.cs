namespace MELVIFEN;

/// <summary>
/// The definitions of a market's yield curves, and the groups of curves that are stripped together (the market
/// data of type Yield_Curve_Group, a row per curve, its name first).
/// </summary>
public sealed class YieldCurveDefinitions(Market market)
{
    readonly Lazy<RawMarketData[]> _groups = new(() => [.. market.GetAllRawMarketData().Where(r => r.Id.Type == eMarketDataType.Yield_Curve_Group)]);

    /// <summary>
    /// The definition of the curve of that name.
    /// </summary>
    public YieldCurveDefinition Get(string name) => market.GetYieldCurveDefinition(name);

    /// <summary>
    /// The group the curve is stripped in, null when it is stripped alone.
    /// </summary>
    public YieldCurveGroup? GetGroup(CurveStripped curve) =>
        _groups.Value.FirstOrDefault(g => g.Data.Tables[0].Rows.Any(r => r.GetField<string>(0) == curve.Id.Name)) is { } raw
            ? (YieldCurveGroup)market.GetMarketData(raw.Id) : null;
}
