// Stand-in for the pricing library (not held by this code base): a coupon, one flow of a deal, with the members
// that the view models call: its forward in a market, the market data it needs, its price.
namespace MELVIFEN;

/// <summary>
/// One flow whose amount depends on an observation: its forward in a market, and its payoff on that forward
/// (the forward itself for a forward, the call's or put's intrinsic value for an option), per unit of notional.
/// </summary>
public abstract class Coupon(ePayOff payOff, double strike)
{
    public ePayOff PayOff { get; } = payOff;
    public double Strike { get; } = strike;

    /// <summary>
    /// The expected observation in the market.
    /// </summary>
    public abstract double GetForward(Market market, PricingParams pricingParams);

    /// <summary>
    /// The observation once fixed, else its forward.
    /// </summary>
    public virtual double GetForwardOrFixing(Market market, PricingParams pricingParams) => GetForward(market, pricingParams);

    /// <summary>
    /// The market data it reads.
    /// </summary>
    public virtual IEnumerable<MarketDataId> GetRequiredMarketData(Market market, PricingParams pricingParams) => [];

    /// <summary>
    /// The payoff on the forward, per unit of notional.
    /// </summary>
    public virtual double Price(Market market, PricingParams pricingParams)
    {
        var forward = GetForward(market, pricingParams);
        return PayOff switch
        {
            ePayOff.Call or ePayOff.CALL => Math.Max(forward - Strike, 0),
            ePayOff.Put or ePayOff.PUT => Math.Max(Strike - forward, 0),
            _ => forward,
        };
    }
}
