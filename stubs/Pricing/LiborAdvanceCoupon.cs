// Stand-in for the pricing library (not held by this code base): a coupon on a rate fixed in advance, with the
// members that the view models call.
namespace MELVIFEN;

/// <summary>
/// A flow on a rate fixed at a date: its forward is the rate's forward over its tenor from that date, on its curve.
/// </summary>
public sealed class LiborAdvanceCoupon(ePayOff payOff, RateUnderlying und, DateTime fixingDate, double strike, double margin) : Coupon(payOff, strike)
{
    public RateUnderlying Und { get; } = und;
    public DateTime FixingDate { get; } = fixingDate;

    public override double GetForward(Market market, PricingParams pricingParams) => GetForward(market, Und, FixingDate) + margin;

    /// <summary>
    /// The forward of a rate over its tenor from a date, on the rate's curve (Act/360).
    /// </summary>
    internal static double GetForward(Market market, RateUnderlying und, DateTime start)
    {
        var end = und.Calendar.AddTenor(start, und.Tenor, eRoll.ModFoll);
        var coverage = eBasis.MM.BasisValue(start, end);
        return (Discounter.GetDiscountFactor(market, und.Name, start) / Discounter.GetDiscountFactor(market, und.Name, end) - 1) / coverage;
    }
}
