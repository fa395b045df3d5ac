// Stand-in for the pricing library (not held by this code base): a Brazilian CDI swap, with the members that the
// view models call.
namespace MELVIFEN;

/// <summary>
/// A zero-coupon swap on the CDI between two dates: its par rate compounds over business days on a 252 basis.
/// </summary>
public sealed class BRLSwap(DateTime startDate, DateTime endDate, double rate, RateUnderlying und, string discount)
{
    /// <summary>
    /// The fixed rate whose compounded amount matches the floating one: (DF(start) / DF(end))^(252 / days) - 1.
    /// </summary>
    public double Imply(Market market)
    {
        var days = 0;
        for (var d = startDate; d < endDate; d = und.Calendar.AddGap(d, Period._1B))
            days++;
        return Math.Pow(Discounter.GetDiscountFactor(market, discount, startDate) / Discounter.GetDiscountFactor(market, discount, endDate), 252.0 / days) - 1;
    }
}
