namespace MELVIFEN;

/// <summary>
/// The definitions of a market's yield curves, by name: one for each rate that has a curve
/// (see Market.GetYieldCurveDefinition).
/// </summary>
public sealed class YieldCurveDefinitions(Market market)
{
    public YieldCurveDefinition? TryGet(string name) => RateUnderlying.TryGet(name) is { HasCurve: true } ? market.GetYieldCurveDefinition(name) : null;

    public YieldCurveDefinition Get(string name) => TryGet(name) ?? throw new InconsistentUserInputException($"No yield curve {name} in {market}");
}
