// Stand-in for the pricing library (not held by this code base): a yield curve stripped from its quotes, with the
// members that the view models call. The stripping is QLNet's: a piecewise log-linear discount curve bootstrapped
// from deposits (MM rows) and par swaps (every other row), on one curve, annual fixed legs, Act/365, no holidays.
using QL = QLNet;

namespace MELVIFEN;

/// <summary>
/// A yield curve of the market, stripped on first use from its raw market data: a table of rows Instrument, Tenor,
/// Rate (the contribution screens' table).
/// </summary>
public sealed class CurveStripped(RawMarketData raw, Market market) : RiskyMarketData(raw, market)
{
    QL.YieldTermStructure? _curve;

    /// <summary>
    /// The raw market data the curve is stripped from.
    /// </summary>
    public MarketDataId RawId => RawMarketData.Id;

    /// <summary>
    /// How the market builds the curve.
    /// </summary>
    public YieldCurveDefinition Definition => MarketRef.GetYieldCurveDefinition(Id.Name);

    /// <summary>
    /// The rows of the curve: instrument, tenor and quote.
    /// </summary>
    public (eInstrument Instrument, Period Tenor, double Quote)[] Pillars =>
        [.. RawMarketData.Data.Tables[0].Rows.Select(r => (Enum<eInstrument>.Parse(r.GetField<string>(0)), Period.Parse(r.GetField<string>(1)), r.GetField<double>(2)))];

    /// <summary>
    /// The raw market data of the curve with the quotes given, in the order of its rows.
    /// </summary>
    public RawMarketData WithQuotes(IReadOnlyList<double> quotes)
    {
        var table = RawMarketData.Data.Tables[0];
        var rows = table.Rows.Select((r, i) => new object[] { r[0], r[1], quotes[i] });
        return RawMarketData.With(new([new ImmutableDataTable(table.Name, table.ColumnNames, table.TableInfo.ColumnTypes, rows), .. RawMarketData.Data.Tables.Skip(1)]));
    }

    /// <summary>
    /// The discount factor from the pricing date to the date, the last forward held beyond the last pillar.
    /// </summary>
    public double GetDiscountFactor(DateTime date) => date <= MarketRef.PricingDate ? 1.0 : GetCurve().discount(new QL.Date(date), true);

    /// <summary>
    /// The par rate of a swap from start to end, its fixed leg paying yearly (Act/365) back from the end.
    /// </summary>
    public double GetSwapRate(DateTime start, DateTime end)
    {
        double annuity = 0;
        for (var (d, n) = (end, 1); d > start; d = end.AddYears(-n++))
        {
            var previous = end.AddYears(-n) < start ? start : end.AddYears(-n);
            annuity += (d - previous).TotalDays / 365.0 * GetDiscountFactor(d);
        }
        return (GetDiscountFactor(start) - GetDiscountFactor(end)) / annuity;
    }

    QL.YieldTermStructure GetCurve()
    {
        if (_curve is not null)
            return _curve;
        var today = new QL.Date(MarketRef.PricingDate);
        QL.Settings.setEvaluationDate(today);
        var (calendar, dayCounter) = (new QL.NullCalendar(), new QL.Actual365Fixed());
        var index = new QL.IborIndex(Id.Name, new QL.Period(1, QL.TimeUnit.Years), 0, new QL.Currency(), calendar, QL.BusinessDayConvention.Unadjusted, false, dayCounter, new QL.Handle<QL.YieldTermStructure>());
        var helpers = Pillars.Select(p => (QL.RateHelper)(p.Instrument == eInstrument.MM
                ? new QL.DepositRateHelper(p.Quote, ToQL(p.Tenor), 0, calendar, QL.BusinessDayConvention.Unadjusted, false, dayCounter)
                : new QL.SwapRateHelper(p.Quote, ToQL(p.Tenor), calendar, QL.Frequency.Annual, QL.BusinessDayConvention.Unadjusted, dayCounter, index,
                    new QL.Handle<QL.Quote>(), new QL.Period(0, QL.TimeUnit.Days), new QL.Handle<QL.YieldTermStructure>(), 0, QL.Pillar.Choice.LastRelevantDate, null)))
            .ToList();
        return _curve = new QL.PiecewiseYieldCurve<QL.Discount, QL.LogLinear>(today, helpers, dayCounter);
    }

    static QL.Period ToQL(Period tenor) => tenor.Multiplier switch
    {
        ePeriod.B or ePeriod.F or ePeriod.D => new(tenor.Nb, QL.TimeUnit.Days),
        ePeriod.W => new(tenor.Nb, QL.TimeUnit.Weeks),
        ePeriod.M => new(tenor.Nb, QL.TimeUnit.Months),
        ePeriod.Y => new(tenor.Nb, QL.TimeUnit.Years),
        _ => throw new InconsistentUserInputException($"Tenor {tenor} cannot be a pillar")
    };
}
