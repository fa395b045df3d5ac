// Stand-in for the pricing library (not held by this code base): a Bermudan swaption priced under the currency's
// rate model, with the members that the view models call. The price is QLNet's: a trinomial tree (TreeSwaptionEngine)
// of Hull-White for a one-factor model, of G2++ for a two-factor one; QLNet has no three-factor Gaussian model.
using QL = QLNet;

namespace MELVIFEN;

/// <summary>
/// The right, at each yearly date from the expiry until a year before the end, to enter the rest of a swap of that
/// tenor from the expiry, paying (payer) or receiving the strike yearly (Act/365) against the floating rate, on a
/// notional of 1. The rate model is the market data Model_Correlation of that id (ModelCorrelation): its first factor
/// has the mean reversion Lambda and, as volatility, the at-the-money normal volatility of the co-terminal swaption
/// (the market's IR volatility times the forward swap rate); the others follow from their ratios and spreads.
/// </summary>
public sealed class BermudanSwaption(Currency ccy, Tenor expiry, Period tenor, double strike, bool payer, MarketDataId modelId) : Instrument
{
    const int TimeSteps = 50;

    /// <summary>
    /// Its present value in the market, at the market's date.
    /// </summary>
    public override double Price(Market market, PricingParams pricingParams)
    {
        var today = market.PricingDate;
        var first = expiry.GetDate(today);
        var end = first.AddTenor(tenor);
        var curveName = ccy.GetSwaptionUnderlying(tenor, market).Name;
        var model = (ModelCorrelation)market.GetMarketData(modelId);
        var sigma = market.GetIRVolatility(ccy).GetAtmVolatility(expiry, tenor) * IRVolatility.GetForward(market, ccy, first, tenor);

        // QLNet's evaluation date is per thread.
        QL.Settings.setEvaluationDate(new QL.Date(today));
        var (calendar, dayCounter) = (new QL.NullCalendar(), new QL.Actual365Fixed());
        var years = Enumerable.Range(0, (int)Math.Ceiling((end - today).TotalDays / 365) + 2).Select(n => today.AddYears(n)).ToList();
        var curve = new QL.Handle<QL.YieldTermStructure>(new QL.InterpolatedDiscountCurve<QL.LogLinear>(
            [.. years.Select(d => new QL.Date(d))], [.. years.Select(d => Discounter.GetDiscountFactor(market, curveName, d))], dayCounter, new QL.LogLinear()));
        var schedule = new QL.Schedule(new QL.Date(first), new QL.Date(end), new QL.Period(1, QL.TimeUnit.Years), calendar,
            QL.BusinessDayConvention.Unadjusted, QL.BusinessDayConvention.Unadjusted, QL.DateGeneration.Rule.Backward, false, null, null);
        var index = new QL.IborIndex(curveName, new QL.Period(1, QL.TimeUnit.Years), 0, new QL.Currency(), calendar, QL.BusinessDayConvention.Unadjusted, false, dayCounter, curve);
        var swap = new QL.VanillaSwap(payer ? QL.VanillaSwap.Type.Payer : QL.VanillaSwap.Type.Receiver, 1, schedule, strike, dayCounter, schedule, index, 0, dayCounter);
        var exercise = new QL.BermudanExercise([.. schedule.dates().Take(schedule.dates().Count - 1)]);
        QL.ShortRateModel rateModel = model.NbFactors switch
        {
            1 => new QL.HullWhite(curve, model.Lambda, sigma),
            2 => new QL.G2(curve, model.Lambda, sigma, model.Lambda + model.LambdaSpread(2), sigma * model.SigmaRatio(2), model.Correlation(1, 2)),
            _ => throw new NotSupportedException($"{modelId}: the stand-in prices one- and two-factor rate models only")
        };
        var swaption = new QL.Swaption(swap, exercise);
        swaption.setPricingEngine(new QL.TreeSwaptionEngine(rateModel, TimeSteps, curve));
        return swaption.NPV();
    }
}
