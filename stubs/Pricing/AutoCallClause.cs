// Stand-in for the pricing library (not held by this code base): the autocall clause of an autocallable deal, with
// the members that the view models call. It is read from the deal definition, which names the legs that pay the
// coupons and holds no knock-out, target or bonus coupon; it prices nothing beyond its legs.
using MELVIFEN.Data;

namespace MELVIFEN;

/// <summary>
/// The autocall clause of a deal: on each roll date of its legs the deal may stop; the coupon legs pay the coupons.
/// </summary>
public class AutoCallClause : Instrument
{
    /// <summary>
    /// The clause on the deal's legs, the coupon legs given by their positions.
    /// </summary>
    public AutoCallClause(IReadOnlyList<MELVIFENLeg> legs, IEnumerable<int> couponLegs)
    {
        var coupons = couponLegs.Where(i => i >= 0 && i < legs.Count).ToHashSet();
        CouponLegs = [.. coupons.Order().Select(i => legs[i])];
        OtherLegs = [.. legs.Where((_, i) => !coupons.Contains(i))];
        Details = GetFlowsLookup([.. legs], false).ToDictionary(g => g.Key, _ => new AutoCallDetails(0m, null));
    }

    public MELVIFENLeg[] CouponLegs { get; }
    public MELVIFENLeg[] OtherLegs { get; }

    /// <summary>
    /// What applies on each roll date.
    /// </summary>
    public IReadOnlyDictionary<DateTime, AutoCallDetails> Details { get; }

    public AutoCallKnockOut? KnockOut { get; init; }
    public bool HasTarget { get; init; }
    public decimal Target { get; init; }
    public bool InFinePayment { get; init; }
    public bool CouponsCappedAtTarget { get; init; }

    /// <summary>
    /// The legs by the end dates of their periods, or by the dates these are paid (the end date moved by the leg's
    /// payment gap on its calendar).
    /// </summary>
    public static ILookup<DateTime, MELVIFENLeg> GetFlowsLookup(IEnumerable<MELVIFENLeg> legs, bool payDates) =>
        legs.Where(l => l.ScheduleParams is not null)
            .SelectMany(l => Schedule.GetRollDates(l.ScheduleParams.Start_Date, l.ScheduleParams.End_Date, l.ScheduleParams.Period, l.ScheduleParams.Stub, l.ScheduleParams.Schedule_Type ?? eSchedule.STD, false)
                .Where(d => d > l.ScheduleParams.Start_Date)
                .Select(d => (Date: payDates && l.Payment_Gap is not null && l.Calendar is not null ? l.Calendar.AddTenor(d, l.Payment_Gap, l.Roll_Convention ?? eRoll.Following) : d, Leg: l)))
            .ToLookup(x => x.Date, x => x.Leg);

    /// <summary>
    /// The clause adds nothing to the value of the legs here: the stand-in prices no early termination.
    /// </summary>
    public override double Price(Market market, PricingParams pricingParams) => 0d;
}
