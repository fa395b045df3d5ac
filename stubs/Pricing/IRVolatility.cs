// Stand-in for the pricing library (not held by this code base): a currency's swaption volatility, with the
// members that the view models call. The option prices are QLNet's (Black and Bachelier formulas).
namespace MELVIFEN;

/// <summary>
/// The swaption volatilities of a currency: its ATM table gives a Black volatility for each expiry (a row headed
/// by its tenor) and each tenor of the swap (a column "_" + tenor).
/// </summary>
public sealed class IRVolatility(RawMarketData raw, Market market) : RiskyMarketData(raw, market)
{
    public Currency Ccy => Currency.Get(Id.Name);

    /// <summary>
    /// The at-the-money straddle of the expiry on the swap of that tenor.
    /// </summary>
    public SwaptionStraddle GetInstrument(Tenor expiry, Period underlying) => new(Ccy, expiry, underlying);

    /// <summary>
    /// The smile of the model (its volatility flat in the model's own convention) that prices the at-the-money
    /// straddle of the expiry date on the swap of that tenor at price, per unit of annuity. With no vol of vol
    /// nor correlation in the data, the SABR models keep the CEV backbone (beta 0.5).
    /// </summary>
    public Smile CreateSmile(double price, DateTime expiry, Period underlying, eVolModel volModel)
    {
        var forward = GetForward(MarketRef, Ccy, expiry, underlying);
        var t = (expiry - MarketRef.PricingDate).TotalDays / 365;
        if (volModel == eVolModel.Normal)
        {
            // An at-the-money Bachelier call is worth sigma * sqrt(t / (2 pi)).
            var sigmaN = price / 2 / Math.Sqrt(t / (2 * Math.PI));
            return new Smile(forward, t, k => QLNet.Utils.bachelierBlackFormula(QLNet.Option.Type.Call, k, forward, sigmaN * Math.Sqrt(t)));
        }
        var sigma = QLNet.Utils.blackFormulaImpliedStdDev(QLNet.Option.Type.Call, forward, forward, price / 2) / Math.Sqrt(t);
        if (volModel == eVolModel.LogNormal)
            return new Smile(forward, t, k => QLNet.Utils.blackFormula(QLNet.Option.Type.Call, k, forward, sigma * Math.Sqrt(t)));
        // CEV: the alpha whose at-the-money Black volatility (Hagan) is sigma, found by fixed point.
        const double beta = 0.5;
        var fBeta = Math.Pow(forward, 1 - beta);
        var alpha = sigma * fBeta;
        for (int i = 0; i < 20; i++)
            alpha = sigma * fBeta / (1 + (1 - beta) * (1 - beta) / 24 * alpha * alpha / (fBeta * fBeta) * t);
        return new Smile(forward, t, k => QLNet.Utils.blackFormula(QLNet.Option.Type.Call, k, forward, CEVBlackVolatility(k, forward, t, alpha, beta) * Math.Sqrt(t)));
    }

    /// <summary>
    /// The at-the-money Black volatility of the expiry on the swap of that tenor, interpolated between expiries as an
    /// <see cref="AssetVolatility"/>'s.
    /// </summary>
    public double GetAtmVolatility(Tenor expiry, Period underlying)
    {
        double Time(Tenor tenor) => AssetVolatility.GetTime(MarketRef.PricingDate, GetTenorDate(tenor));
        return AssetVolatility.InterpolateAtm(RawMarketData.Data.Tables[0].Rows.Select(r => (Time(Tenor.Parse(r.Field<string>(0))), r.Field<double>("_" + underlying))), Time(expiry));
    }

    /// <summary>
    /// The forward rate of the swap of that tenor starting at the expiry, on the curve of the currency's swaption
    /// underlying: its fixed coupons paid yearly back from its end, with their year fraction of 365 days.
    /// </summary>
    internal static double GetForward(Market market, Currency ccy, DateTime expiry, Period underlying)
    {
        var curve = ccy.GetSwaptionUnderlying(underlying, market).Name;
        var end = expiry.AddTenor(underlying);
        var years = (underlying.ToNbMonths() + 11) / 12;
        var payments = Enumerable.Range(0, years).Select(k => end.AddTenor(new Period(-12 * k, ePeriod.M))).Reverse().ToArray();
        double annuity = 0;
        var previous = expiry;
        foreach (var payment in payments)
        {
            annuity += (payment - previous).TotalDays / 365 * Discounter.GetDiscountFactor(market, curve, payment);
            previous = payment;
        }
        return (Discounter.GetDiscountFactor(market, curve, expiry) - Discounter.GetDiscountFactor(market, curve, end)) / annuity;
    }

    /// <summary>
    /// Hagan's Black volatility of the CEV model (SABR with no vol of vol).
    /// </summary>
    static double CEVBlackVolatility(double k, double f, double t, double alpha, double beta)
    {
        var fk = Math.Pow(f * k, (1 - beta) / 2);
        var logFk = Math.Log(f / k);
        var b = (1 - beta) * (1 - beta);
        return alpha / (fk * (1 + b / 24 * logFk * logFk + b * b / 1920 * Math.Pow(logFk, 4))) * (1 + b / 24 * alpha * alpha / (fk * fk) * t);
    }
}
