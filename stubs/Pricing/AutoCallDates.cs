// Stand-in for the pricing library (not held by this code base): the dates on which an autocall clause applies.
namespace MELVIFEN;

/// <summary>
/// The roll dates of an autocall clause after the pricing date: those of its coupon legs and those of its other legs.
/// </summary>
public sealed class AutoCallDates
{
    public AutoCallDates(AutoCallClause clause, DateTime pricingDate)
    {
        CouponRollDates = [.. AutoCallClause.GetFlowsLookup(clause.CouponLegs, false).Select(g => g.Key).Where(d => d > pricingDate)];
        OtherRollDates = [.. AutoCallClause.GetFlowsLookup(clause.OtherLegs, false).Select(g => g.Key).Where(d => d > pricingDate)];
        RollDates = [.. CouponRollDates.Union(OtherRollDates).Order()];
    }

    public DateTime[] RollDates { get; }
    public HashSet<DateTime> CouponRollDates { get; }
    public HashSet<DateTime> OtherRollDates { get; }
}
