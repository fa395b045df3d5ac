// Stand-in for the pricing library (not held by this code base): what discounts a deal's flows, with the
// members that the view models call. The discount factor is QLNet's, on the curve's zero rate at that date.
namespace MELVIFEN;

/// <summary>
/// Discounts flows on a yield curve of the market: the curve's table gives a zero rate (continuous, Act/365)
/// for each tenor, interpolated linearly between them and held flat beyond.
/// </summary>
public sealed class Discounter
{
    public string CurveName { get; }
    public CRZCSA? CSA { get; }
    public IReadOnlyList<DateTime> BreakClauses { get; }

    Discounter(string curveName, CRZCSA? csa, IReadOnlyList<DateTime> breakClauses) => (CurveName, CSA, BreakClauses) = (curveName, csa, breakClauses);

    /// <summary>
    /// Discounts on the curve of that name, or on the CSA's discount curve when it names one.
    /// </summary>
    public static Discounter Create(string curveName, CRZCSA? csa, IReadOnlyList<DateTime>? breakClauses) =>
        new(string.IsNullOrEmpty(csa?.Discount) ? curveName : csa.Discount, csa, breakClauses ?? []);

    /// <summary>
    /// The discount factor from the market's pricing date to the date.
    /// </summary>
    public double GetDiscountFactor(Market market, DateTime date) => GetDiscountFactor(market, CurveName, date);

    /// <summary>
    /// The discount factor on the named curve of the market, from its pricing date to the date.
    /// </summary>
    public static double GetDiscountFactor(Market market, string curve, DateTime date)
    {
        var reference = market.PricingDate;
        if (date <= reference)
            return 1.0;
        var table = market.GetRawMarketData(new MarketDataId(eMarketDataType.Yield_Curve, curve)).Data.Tables[0];
        var points = table.Rows.Select(r => (Date: reference.AddTenor(Period.Parse(r.Field<string>(0))), Rate: r.Field<double>(1))).OrderBy(p => p.Date).ToArray();
        var rate = points[0].Rate;
        if (date >= points[^1].Date)
            rate = points[^1].Rate;
        else if (date > points[0].Date)
        {
            var i = Array.FindIndex(points, p => p.Date >= date);
            var (d0, r0) = points[i - 1];
            var (d1, r1) = points[i];
            rate = r0 + (r1 - r0) * (date - d0).TotalDays / (d1 - d0).TotalDays;
        }
        var dayCounter = new QLNet.Actual365Fixed();
        return new QLNet.FlatForward(new QLNet.Date(reference), rate, dayCounter).discount(new QLNet.Date(date));
    }
}
