namespace MELVIFEN;

/// <summary>
/// The definitions of a market's yield curves, by name: those of its market data YieldCurveDefinitions (a row
/// per curve, of the columns ColumnNames), else one for each rate that has a curve (see
/// Market.GetYieldCurveDefinition); and the groups of curves that are stripped together (the market data of type
/// Yield_Curve_Group, a row per curve, its name first).
/// </summary>
public sealed class YieldCurveDefinitions(Market market)
{
    readonly Lazy<RawMarketData[]> _groups = new(() => [.. market.GetAllRawMarketData().Where(r => r.Id.Type == eMarketDataType.Yield_Curve_Group)]);

    public static ImmutableArray<string> ColumnNames { get; } = ["Name", "Type", "Ccy", "Index", "Index2", "Discount", "Instrument"];

    public YieldCurveDefinition? TryGet(string name) =>
        market.TryGetRawMarketData(MarketDataId.YieldCurveDefinitions)?.Data.Tables[0].Rows.FirstOrDefault(r => r.GetField<string>(0) == name) is { } row
            ? new(name, Enum<eCurveType>.Parse(row.Field<string>("Type")), Currency.Get(row.Field<string>("Ccy")), row.Field<string>("Index"), row.Field<string>("Index2") ?? string.Empty,
                row.Field<string>("Discount"), Enum<eInstrument>.Parse(row.Field<string>("Instrument")))
            : RateUnderlying.TryGet(name) is { HasCurve: true } ? market.GetYieldCurveDefinition(name) : null;

    public YieldCurveDefinition Get(string name) => TryGet(name) ?? throw new InconsistentUserInputException($"No yield curve {name} in {market}");

    /// <summary>
    /// The group the curve is stripped in, null when it is stripped alone.
    /// </summary>
    public YieldCurveGroup? GetGroup(CurveStripped curve) =>
        _groups.Value.FirstOrDefault(g => g.Data.Tables[0].Rows.Any(r => r.GetField<string>(0) == curve.Id.Name)) is { } raw
            ? (YieldCurveGroup)market.GetMarketData(raw.Id) : null;

    /// <summary>
    /// The row of a definition.
    /// </summary>
    public static object[] ToRow(YieldCurveDefinition ycd) =>
        [ycd.Name, ycd.Type.ToString(), ycd.Ccy.Name, ycd.Index, ycd.Index2, ycd.Discount, ycd.Instrument.ToString()];
}
