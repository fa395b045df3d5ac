// Stand-in for the pricing library (not held by this code base): a market rolled to a later pricing
// date, with the members that the core calls.
namespace MELVIFEN;

/// <summary>
/// A market rolled to a later pricing date: it reads as its market of that date.
/// </summary>
public class RollMarket(MarketId id, Market pricingDateMarket) : Market(id)
{
    /// <summary>
    /// The market of the pricing date, whose data give the rolled pillars.
    /// </summary>
    public Market PricingDateMarket { get; } = pricingDateMarket;
}
