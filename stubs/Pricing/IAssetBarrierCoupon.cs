// Stand-in for the pricing library (not held by this code base): a coupon on an asset with a barrier, with the
// members that the view models call.
namespace MELVIFEN;

/// <summary>
/// A coupon on an asset that a barrier knocks in or out.
/// </summary>
public interface IAssetBarrierCoupon
{
    AssetUnderlyingBase Und_ { get; }
    eBarrierType BarrierType { get; }
    double Barrier { get; }
    double Barrier2 { get; }

    /// <summary>
    /// Whether the asset in the market has reached the barrier that knocks it in.
    /// </summary>
    bool HasKnockedIn(Market market);

    /// <summary>
    /// Whether the asset in the market has reached the barrier that knocks it out.
    /// </summary>
    bool HasKnockedOut(Market market);
}
