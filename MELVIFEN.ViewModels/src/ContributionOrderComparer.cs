namespace MELVIFEN.ViewModels;

/// <summary>
/// The order in which the yield curves of a market are contributed: a curve after those it rests on (its discount
/// curve and the second index of a basis), as the market defines them; curves that do not rest on one another are
/// not ordered (0).
/// </summary>
public sealed class ContributionOrderComparer(Market market) : IComparer<MarketDataId>
{
    public int Compare(MarketDataId? x, MarketDataId? y) => RestsOn(y, x) ? -1 : RestsOn(x, y) ? 1 : 0;

    bool RestsOn(MarketDataId? id, MarketDataId? other)
    {
        if (id is null || other is null || id == other || id.Type != eMarketDataType.Yield_Curve || other.Type != eMarketDataType.Yield_Curve
            || RateUnderlying.TryGet(id.Name) is null)
            return false;
        var definition = market.GetYieldCurveDefinition(id.Name);
        return definition.Discount == other.Name || definition.Index2 == other.Name;
    }
}
