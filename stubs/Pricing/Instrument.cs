// Stand-in for the pricing library (not held by this code base): a priced piece of a deal (a leg, a flow, a
// clause), with the members that the view models call.
namespace MELVIFEN;

/// <summary>
/// One leg of a deal as the pricing library holds it: what it is worth in a market.
/// </summary>
public abstract class Instrument
{
    /// <summary>
    /// Its present value in the market.
    /// </summary>
    public abstract double Price(Market market, PricingParams pricingParams);
}
