// Stand-in for the pricing library (not held by this code base): a lock on an on-the-run bond's yield, with the
// members that the view models call.
namespace MELVIFEN;

/// <summary>
/// A lock on the yield of the on-the-run bond of a tenor at an expiry: its forward is the par swap rate of that
/// tenor then, on the rate's curve (annual, 30/360).
/// </summary>
public sealed class BondOtrLockCoupon(RateUnderlying und, DateTime expiry, DateTime payDate, double strike) : Coupon(ePayOff.Forward, strike)
{
    public override double GetForward(Market market, PricingParams pricingParams)
    {
        var years = Math.Max(1, (int)Math.Round(und.Tenor.ToYearFraction()));
        var dates = Enumerable.Range(0, years + 1).Select(i => expiry.AddYears(i)).ToArray();
        var annuity = dates.Skip(1).Select((d, i) => eBasis.BB.BasisValue(dates[i], d) * Discounter.GetDiscountFactor(market, und.Name, d)).Sum();
        return (Discounter.GetDiscountFactor(market, und.Name, expiry) - Discounter.GetDiscountFactor(market, und.Name, dates[^1])) / annuity;
    }
}
