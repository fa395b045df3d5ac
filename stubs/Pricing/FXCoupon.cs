// Stand-in for the pricing library (not held by this code base): a coupon on an FX rate, with the members that
// the view models call.
namespace MELVIFEN;

/// <summary>
/// A flow on an FX pair at a date: its forward is the market's FX forward at that date.
/// </summary>
public sealed class FXCoupon(ePayOff payOff, FX und, eSettlement settlement, Currency payCcy, DateTime fixingDate, double startFixing, double endFixing, DateTime payDate, Discounter discounter) : Coupon(payOff, 0)
{
    public FX Und { get; } = und;

    public override double GetForward(Market market, PricingParams pricingParams) => market.GetFXForward(Und, fixingDate);
}
