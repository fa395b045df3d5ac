// Stand-in for the pricing library (not held by this code base): the volatility helpers, with the members that
// the view models call.
namespace MELVIFEN;

/// <summary>
/// Volatility helpers.
/// </summary>
public sealed class Volatility
{
    /// <summary>
    /// The strike of an FX option at the money: the pair's forward at the expiry's delivery date.
    /// </summary>
    public static double GetFxOptionStrike(FX fx, eOptionType type, double delta, DateTime expiry, DateTime pricingDate, Market market,
        object? a, object? b, object? c, object? d, object? e, object? f, object? g) => market.GetFXForward(fx, fx.GetSpotDate(expiry));
}
