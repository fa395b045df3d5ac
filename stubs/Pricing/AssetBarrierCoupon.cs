// Stand-in for the pricing library (not held by this code base): a coupon on an asset with a barrier, its barrier
// watched on the asset's spot in a market.
namespace MELVIFEN;

/// <summary>
/// A coupon on an asset that a barrier knocks in or out: an up barrier is reached when the spot is at or above it,
/// a down barrier at or below it; a double barrier (or a knock-in-knock-out) watches Barrier and Barrier2.
/// </summary>
public sealed class AssetBarrierCoupon(AssetUnderlyingBase und, eBarrierType barrierType, double barrier, double barrier2, double strike)
    : Coupon(ePayOff.Forward, strike), IAssetBarrierCoupon
{
    public AssetUnderlyingBase Und_ { get; } = und;
    public eBarrierType BarrierType { get; } = barrierType;
    public double Barrier { get; } = barrier;
    public double Barrier2 { get; } = barrier2;

    public bool HasKnockedIn(Market market) => BarrierType switch
    {
        eBarrierType.UpAndIn => market.GetSpot(Und_) >= Barrier,
        eBarrierType.DownAndIn => market.GetSpot(Und_) <= Barrier,
        eBarrierType.DoubleAndIn => IsOutside(market.GetSpot(Und_)),
        eBarrierType.UpInAndUpOut or eBarrierType.UpInAndDownOut => market.GetSpot(Und_) >= Barrier,
        eBarrierType.DownInAndUpOut or eBarrierType.DownInAndDownOut => market.GetSpot(Und_) <= Barrier,
        _ => false,
    };

    public bool HasKnockedOut(Market market) => BarrierType switch
    {
        eBarrierType.UpAndOut => market.GetSpot(Und_) >= Barrier,
        eBarrierType.DownAndOut => market.GetSpot(Und_) <= Barrier,
        eBarrierType.DoubleAndOut => IsOutside(market.GetSpot(Und_)),
        eBarrierType.UpInAndUpOut or eBarrierType.DownInAndUpOut => market.GetSpot(Und_) >= Barrier2,
        eBarrierType.UpInAndDownOut or eBarrierType.DownInAndDownOut => market.GetSpot(Und_) <= Barrier2,
        _ => false,
    };

    /// <summary>
    /// The asset's spot.
    /// </summary>
    public override double GetForward(Market market, PricingParams pricingParams) => market.GetSpot(Und_);

    bool IsOutside(double spot) => spot <= Math.Min(Barrier, Barrier2) || spot >= Math.Max(Barrier, Barrier2);
}
