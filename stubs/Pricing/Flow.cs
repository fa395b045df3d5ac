// Stand-in for the pricing library (not held by this code base): a leg paid as one flow, with the members that
// the view models call.
using MELVIFEN.Data;

namespace MELVIFEN;

/// <summary>
/// A leg paid once, on its pay date, of an amount its coupon (if any) sets.
/// </summary>
public sealed class Flow(Coupon? coupon, DateTime payDate) : Instrument
{
    public Coupon? Coupon { get; } = coupon;
    public DateTime PayDate { get; } = payDate;

    /// <summary>
    /// The flow of a leg, paid at its end: on an asset with a barrier, its coupon is the barrier's.
    /// </summary>
    public static Flow Create(MELVIFENLeg leg)
    {
        var payDate = leg.Flow_End_Date ?? leg.ScheduleParams?.End_Date ?? leg.Expiry_Date ?? DateTime.MinValue;
        Coupon? coupon = null;
        if (leg.Barrier_Type is { } barrierType && leg.Barrier is { } barrier && !string.IsNullOrEmpty(leg.Underlying) && AssetUnderlyingBase.TryGet(leg.Underlying) is { } und)
            coupon = new AssetBarrierCoupon(und, barrierType, (double)barrier, (double)(leg.Barrier2 ?? leg.Barrier.Value), (double)(leg.Strike ?? 0));
        return new(coupon, payDate);
    }

    /// <summary>
    /// A flow is priced with its deal in a market (Deal.Create), as a leg of its own; taken alone it has no price here.
    /// </summary>
    public override double Price(Market market, PricingParams pricingParams) =>
        throw new NotSupportedException("The pricing stand-in prices a deal's legs in a market (Deal.Create).");
}
