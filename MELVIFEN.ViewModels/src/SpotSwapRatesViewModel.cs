namespace MELVIFEN.ViewModels;

/// <summary>
/// The spot swap rates of a yield curve, one row per tenor of the curve, or their carry or roll-down over a
/// window (OutputType). A swap of tenor T pays a fixed coupon yearly from the pricing date; its rate is
/// (DF(start) - DF(end)) / sum of year fraction x DF(payment), on the curve's discount factors. Over a window
/// h, the carry is S(0, T) - F(h, T), the spot rate less the rate of the swap of the same tenor starting in h,
/// and the roll-down is S(0, T) - S(0, T - h), what the rate gives up as the swap ages on an unchanged curve.
/// </summary>
[ViewModel(Title = "SpotSwapRates")]
public sealed class SpotSwapRatesViewModel : MDAnalysisViewModel<SpotSwapRatesViewModel.Row>, IHasSeveralMeasures<SpotSwapRatesViewModel.eOutputType>, ISupportsCarryRollDown, ISupportsSmoothing
{
    public enum eOutputType { Rate, Carry, Roll_Down }

    /// <summary>
    /// A row: the swap's tenor and its measure.
    /// </summary>
    public sealed class Row
    {
        public string Tenor { get; init; } = string.Empty;
        public double Rate { get; init; }
    }

    public SpotSwapRatesViewModel(MarketDataAnalysisViewModel parent) : base(parent)
    {
        Curve = new BindableObject<string>("EUR");
        OutputType = new BindableObject<eOutputType>(eOutputType.Rate);
        Window = new BindableObject<Period>(Period._12M) { EligibleItems = Period.RegularTenors };
    }

    /// <summary>
    /// The yield curve.
    /// </summary>
    [Property]
    public BindableObject<string> Curve { get; }

    /// <inheritdoc/>
    [Property]
    public BindableObject<eOutputType> OutputType { get; }

    /// <inheritdoc/>
    [Property(ToolTip = "TT_Carry_RollDown_Window")]
    public BindableObject<Period> Window { get; }

    MarketDataId CurveId => new(eMarketDataType.Yield_Curve, Curve.Value);

    /// <inheritdoc/>
    public override eFormat Format => GetFormat(OutputType.Value);

    /// <summary>
    /// Every cell is on the grid's curve.
    /// </summary>
    public MarketDataId GetMarketDataId(DataItem dataItem) => CurveId;

    /// <inheritdoc/>
    public eFormat GetFormat(eOutputType type) => type == eOutputType.Rate ? eFormat.Rate : eFormat.Bps;

    /// <summary>
    /// A row per tenor of the curve.
    /// </summary>
    protected override void BuildRows(System.Data.DataTable dt)
    {
        foreach (var row in ActiveMarketDef.GetMarket().GetRawMarketData(CurveId).Data.Tables[0].Rows)
            CreateRow(dt, row.Field<string>(0));
    }

    /// <inheritdoc/>
    public override IEnumerable<MarketDataId> GetRequiredMarketData(Market market) => [CurveId];

    /// <inheritdoc/>
    public override Row CalculateRow(object row, Market market, PricingParams pricingParams, object tableParam) =>
        new() { Tenor = row.ToString()!, Rate = CalculateCell(OutputType.Value, row, nameof(Row.Rate), market, pricingParams, tableParam) };

    /// <inheritdoc/>
    public double CalculateCell(eOutputType measure, object? row, string? column, Market market, PricingParams pricingParams, object? param)
    {
        var date = market.PricingDate;
        // A row is a tenor, or the date a forward chart's swap ends on.
        var tenor = row is DateTime end ? new Period((end - date).Days, ePeriod.D) : Period.Parse((string)row!);
        var window = Window.Value;
        switch (measure)
        {
            case eOutputType.Carry:
                return GetSwapRate(market, date, tenor) - GetSwapRate(market, date.AddTenor(window), tenor);
            case eOutputType.Roll_Down:
                // A swap no longer than the window has nothing left to roll down.
                if (tenor.ToNbMonths() <= window.ToNbMonths())
                    return double.MinValue;
                return GetSwapRate(market, date, tenor) - GetSwapRate(market, date, new Period(tenor.ToNbMonths() - window.ToNbMonths(), ePeriod.M));
            default:
                return GetSwapRate(market, date, tenor);
        }
    }

    /// <summary>
    /// The rate of the swap of the tenor starting on start: its coupons paid yearly back from its end, the first
    /// one short when the tenor is not a whole number of years, with their year fraction of 365 days.
    /// </summary>
    double GetSwapRate(Market market, DateTime start, Period tenor)
    {
        var end = start.AddTenor(tenor);
        var payments = Enumerable.Range(0, int.MaxValue).Select(k => end.AddTenor(new Period(-12 * k, ePeriod.M))).TakeWhile(p => p > start).Reverse().ToArray();
        double annuity = 0;
        var previousDate = start;
        foreach (var payment in payments)
        {
            annuity += (payment - previousDate).TotalDays / 365 * Discounter.GetDiscountFactor(market, Curve.Value, payment);
            previousDate = payment;
        }
        return (Discounter.GetDiscountFactor(market, Curve.Value, start) - Discounter.GetDiscountFactor(market, Curve.Value, end)) / annuity;
    }
}
