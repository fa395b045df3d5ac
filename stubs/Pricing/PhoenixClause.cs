// Stand-in for the pricing library (not held by this code base): the clause of a phoenix deal, with the members that
// the view models call. The deal definition names its coupon legs and holds no phoenix barriers, so Phoenix is unset.
using MELVIFEN.Data;

namespace MELVIFEN;

/// <summary>
/// The clause of a phoenix deal: an autocall clause on its coupon legs, with the phoenix feature when it has one.
/// </summary>
public sealed class PhoenixClause(IReadOnlyList<MELVIFENLeg> legs, IEnumerable<int> couponLegs) : AutoCallClause(legs, couponLegs)
{
    public PhoenixFeature? Phoenix { get; init; }
}
