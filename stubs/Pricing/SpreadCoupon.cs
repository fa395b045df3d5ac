// Stand-in for the pricing library (not held by this code base): a coupon on a spread of two rates, with the
// members that the view models call.
namespace MELVIFEN;

/// <summary>
/// A flow on the spread of two rates fixed at a date: its forward is the difference of their forwards.
/// </summary>
public sealed class SpreadCoupon(ePayOff payOff, SpreadUnderlying und, DateTime fixingDate, double strike, DateTime payDate, ICurrency? payCcy) : Coupon(payOff, strike)
{
    public SpreadUnderlying Und { get; } = und;

    public override double GetForward(Market market, PricingParams pricingParams) =>
        LiborAdvanceCoupon.GetForward(market, Und.Und1, fixingDate) - LiborAdvanceCoupon.GetForward(market, Und.Und2, fixingDate);
}
