namespace MELVIFEN;

/// <summary>
/// A commodity curve as a market makes it from a definition: the rows of the commodity's own curve whose
/// instrument the definition takes; for a curve of none of them that is quoted as a spread, the base curve's
/// rows of those instruments at a spread of zero.
/// </summary>
public sealed class SyntheticCommodityCurve(CommodityCurveDefinition definition)
{
    public RawMarketData GetRawMarketData(Market market)
    {
        var id = new MarketDataId(eMarketDataType.CommodityCurveOvernightContribution, definition.Commodity.Name);
        var eligible = definition.GetEligibleInstruments().Select(i => i.ToString()).ToHashSet();
        var own = market.TryGetRawMarketData(id)?.Data.Tables[0];
        var rows = own?.Rows.Where(r => eligible.Contains(r.GetField<string>(eColumn.Instrument))).Select(r => r.ItemArray.ToArray()).ToArray() ?? [];
        if (rows.Length == 0 && definition.BaseCurve is { } baseCurve
            && market.TryGetRawMarketData(id with { Name = baseCurve.Name })?.Data.Tables[0] is { } table)
        {
            own ??= table;
            rows = [.. table.Rows.Where(r => eligible.Contains(r.GetField<string>(eColumn.Instrument))).Select(r => new object[] { r[0], r[1], 0.0 })];
        }
        var columns = own?.ColumnNames ?? ["Instrument", "Tenor", "Rate"];
        return new(market.Id, id, new([new(own?.Name ?? "Curve", columns, [typeof(string), typeof(string), typeof(double)], rows)]), definition.Commodity.Ccy);
    }
}
