// Stand-in for the pricing library (not held by this code base): a zero-coupon inflation coupon, with the members
// that the view models call.
namespace MELVIFEN;

/// <summary>
/// A flow on the ratio of an inflation index between two dates (each lagged by the fixing gap): its forward is the
/// ratio of the index's projected levels, read from the market's Inflation data of the index (a level per date,
/// interpolated linearly).
/// </summary>
public sealed class ZCInflationCoupon(ePayOff payOff, InflationIndex und, DateTime startDate, DateTime endDate, Period? fixingGap, double startFixing, double endFixing, bool interpolatedFixing) : Coupon(payOff, 0)
{
    public InflationIndex Und { get; } = und;

    public override double GetForward(Market market, PricingParams pricingParams)
    {
        var lag = fixingGap ?? Und.FixingGap;
        var points = market.GetRawMarketData(new MarketDataId(eMarketDataType.Inflation, Und.Name)).Data.Tables[0].Rows
            .Select(r => (Date: r.Field<DateTime>(0), Level: r.Field<double>(1))).OrderBy(p => p.Date).ToArray();
        double Level(DateTime date)
        {
            date = date.AddTenor(lag.Multiply(-1));
            if (date <= points[0].Date) return points[0].Level;
            if (date >= points[^1].Date) return points[^1].Level;
            var i = Array.FindIndex(points, p => p.Date >= date);
            var (d0, l0) = points[i - 1];
            var (d1, l1) = points[i];
            return l0 + (l1 - l0) * (date - d0).TotalDays / (d1 - d0).TotalDays;
        }
        return Level(endDate) / Level(startDate);
    }
}
