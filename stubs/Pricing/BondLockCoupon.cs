// Stand-in for the pricing library (not held by this code base): a bond lock, with the members that the view
// models call.
namespace MELVIFEN;

/// <summary>
/// A lock on the price of a bond of the static data at an expiry: its forward is the bond's forward price then
/// (per 100 of face value).
/// </summary>
public sealed class BondLockCoupon(string bond, Currency ccy, DateTime expiry, double strike) : Coupon(ePayOff.Forward, strike)
{
    public override double GetForward(Market market, PricingParams pricingParams) =>
        100 * Bond.Create(StaticData.GetBond(bond), null, 0, 100).GetForwardPrice(market, expiry);
}
