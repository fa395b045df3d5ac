// Stand-in for the pricing library (not held by this code base): an underlying's volatility surface, read at the
// money only, with the members that the view models call.
namespace MELVIFEN;

/// <summary>
/// The volatilities of an FX pair, an equity, a commodity or a crypto currency: its table with an "ATM" column gives
/// the at-the-money volatility of each expiry (a row headed by its tenor, dated as the underlying's options expire).
/// Between two expiries the total variance (volatility² x time) is linear in time; before the first and after the
/// last the volatility stays flat.
/// </summary>
public sealed class AssetVolatility(RawMarketData raw, Market market, AssetUnderlyingBase underlying) : RiskyMarketData(raw, market)
{
    /// <summary>
    /// The smile of the expiry date: here its at-the-money volatility alone.
    /// </summary>
    public AtmSmile GetSmile(DateTime expiryDate)
    {
        var pricingDate = MarketRef.PricingDate;
        var table = RawMarketData.Data.Tables.First(t => t.ColumnNames.Contains("ATM"));
        var pillars = table.Rows.Select(r => (Time: GetTime(pricingDate, underlying.GetExpiryDate(pricingDate, Tenor.Parse(r.Field<string>(0)))), Vol: r.Field<double>("ATM")));
        return new(InterpolateAtm(pillars, GetTime(pricingDate, expiryDate)));
    }

    /// <summary>
    /// A smile flat at its at-the-money volatility.
    /// </summary>
    public sealed record AtmSmile(double AtmVolatility)
    {
        public double GetAtmVolatility() => AtmVolatility;
    }

    /// <summary>
    /// Years (of 365 days) from one date to another.
    /// </summary>
    internal static double GetTime(DateTime from, DateTime to) => (to - from).Days / 365.0;

    /// <summary>
    /// The volatility at time t of the pillars (time, volatility), their total variance linear in time between two of
    /// them, their volatility flat outside.
    /// </summary>
    internal static double InterpolateAtm(IEnumerable<(double Time, double Vol)> pillars, double t)
    {
        var p = pillars.OrderBy(x => x.Time).ToArray();
        if (t <= p[0].Time)
            return p[0].Vol;
        if (t >= p[^1].Time)
            return p[^1].Vol;
        var i = Array.FindIndex(p, x => x.Time >= t);
        double v0 = p[i - 1].Vol * p[i - 1].Vol * p[i - 1].Time, v1 = p[i].Vol * p[i].Vol * p[i].Time;
        return Math.Sqrt((v0 + (v1 - v0) * (t - p[i - 1].Time) / (p[i].Time - p[i - 1].Time)) / t);
    }
}
