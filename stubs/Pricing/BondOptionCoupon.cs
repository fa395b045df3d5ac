// Stand-in for the pricing library (not held by this code base): an option on a bond, with the members that the
// view models call.
namespace MELVIFEN;

/// <summary>
/// An option on a bond at an expiry: its forward is the bond's forward price then, per unit of face value.
/// </summary>
public sealed class BondOptionCoupon(object? future, Bond bond, DateTime expiry, ePayOff payOff, double strike, double margin, Discounter discounter) : Coupon(payOff, strike)
{
    public Bond Bond { get; } = bond;

    public override double GetForward(Market market, PricingParams pricingParams) => Bond.GetForwardPrice(market, expiry);
}
