// Stand-in for the pricing library (not held by this code base): a variance coupon with a knock-out on the
// realized variance, with the members that the view models call.
namespace MELVIFEN;

/// <summary>
/// A coupon on an asset's variance that the realized variance knocks out.
/// </summary>
public interface IAssetVarianceCoupon
{
    AssetUnderlyingBase Und_ { get; }
    ePayOff PayOff { get; }
    double Barrier { get; }
    double Barrier2 { get; }
    double Coverage { get; }

    /// <summary>
    /// Whether the realized variance in the market has reached the barrier, and that variance as the vanilla
    /// payoff reads it.
    /// </summary>
    (bool HitBarrier, double RealizedVarToVanilla) GetRealizedVarianceKO(Market market);
}
