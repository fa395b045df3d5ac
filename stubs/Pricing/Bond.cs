// Stand-in for the pricing library (not held by this code base): a bond of the static data priced on a curve,
// with the members that the view models call.
using MELVIFEN.Data;

namespace MELVIFEN;

/// <summary>
/// A fixed-coupon bond: its coupons at its type's periodicity back from maturity, and its redemption, per unit of
/// face value.
/// </summary>
public sealed class Bond
{
    public MELVIFENBond Entity { get; }
    public double FaceValue { get; }
    public DateTime? SettlementDate { get; }

    Bond(MELVIFENBond entity, DateTime? settlementDate, double faceValue) => (Entity, SettlementDate, FaceValue) = (entity, settlementDate, faceValue);

    public static Bond Create(MELVIFENBond bond, DateTime? settlementDate, double quote, double faceValue) => new(bond, settlementDate, faceValue);

    public Currency Ccy => Currency.Get(Entity.BondType?.Currency ?? throw new InconsistentUserInputException($"No bond type for {Entity.Name}"));

    /// <summary>
    /// The flows paid after a date: (pay date, amount per unit of face value).
    /// </summary>
    public IEnumerable<(DateTime Date, double Amount)> GetFlows(DateTime after)
    {
        var period = Entity.BondType?.Periodicity is { Nb: > 0 } p ? p : Period._1Y;
        var coupon = (double)Entity.Coupon * period.ToYearFraction();
        var flows = new List<(DateTime, double)> { (Entity.Maturity_Date, 1.0 + coupon) };
        for (var date = Entity.Maturity_Date.AddTenor(period.Multiply(-1)); date > after && date > Entity.Start_Date; date = date.AddTenor(period.Multiply(-1)))
            flows.Add((date, coupon));
        return flows.Where(f => f.Item1 > after).OrderBy(f => f.Item1);
    }

    /// <summary>
    /// The forward price at a date (per unit of face value) on the bond currency's discount curve.
    /// </summary>
    public double GetForwardPrice(Market market, DateTime date)
    {
        var curve = Ccy.GetDiscountCurve(market);
        return GetFlows(date).Sum(f => f.Amount * Discounter.GetDiscountFactor(market, curve, f.Date)) / Discounter.GetDiscountFactor(market, curve, date);
    }
}
