namespace MELVIFEN.ViewModels;

/// <summary>
/// An interest rate swap that a repository made public: the curve of its floating index, its start and end
/// as tenors from its execution and its fixed rate (<see cref="SDR_Trade.Value"/>).
/// </summary>
public sealed class SDR_IRFlowTrade : SDR_Trade
{
    /// <summary>
    /// The kind of market data the trade quotes: the yield curve of its floating index.
    /// </summary>
    public eMarketDataType Type { get; set; } = eMarketDataType.Yield_Curve;

    /// <summary>
    /// The name of the curve (its rate).
    /// </summary>
    public string Name { get; set; } = string.Empty;

    /// <summary>
    /// The instrument the trade stands for on the curve.
    /// </summary>
    public eInstrument Instrument { get; set; } = eInstrument.SW;

    /// <summary>
    /// From execution to the effective date.
    /// </summary>
    public Period Start { get; set; } = Period._0D;

    /// <summary>
    /// From the effective date to the end.
    /// </summary>
    public Period End { get; set; } = Period._0D;

    /// <summary>
    /// How often the fixed leg pays.
    /// </summary>
    public Period Schedule { get; set; } = Period._1Y;

    /// <summary>
    /// The market data the trade quotes.
    /// </summary>
    public MarketDataId GetMarketDataId() => new(Type, Name);

    /// <summary>
    /// Opens in the contribution window the screen of each curve that the trades quote, unless it is open.
    /// </summary>
    public static void CreateViews(IEnumerable<SDR_IRFlowTrade> trades, ContributionViewModel parent)
    {
        foreach (var id in trades.Select(t => t.GetMarketDataId()).Where(id => id.Type == eMarketDataType.Yield_Curve).Distinct().ToArray())
            if (!parent.Children.OfType<ICurveContribViewModel>().Any(vm => vm.MarketDataId == id))
                parent.AddChild(new YieldCurveContribViewModel(parent, id.Name));
    }

    /// <inheritdoc/>
    public override bool IsOfProduct(string product) => product.StartsWith("InterestRate:IRSwap", StringComparison.Ordinal);

    /// <inheritdoc/>
    public override void Read(Func<eDTCC, string> cell)
    {
        base.Read(cell);
        // One leg is fixed, the other floats on an index reset every period (MNTH 3: a 3 months IBOR; DAIL or
        // an OIS index: the overnight rate).
        var floatLeg2 = cell(eDTCC.Fixed_Rate_1).Length != 0;
        Value = GetAmount(cell, floatLeg2 ? eDTCC.Fixed_Rate_1 : eDTCC.Fixed_Rate_2);
        var index = cell(floatLeg2 ? eDTCC.Leg_2___Floating_Rate_Index : eDTCC.Leg_1___Floating_Rate_Index);
        var unit = cell(floatLeg2 ? eDTCC.Floating_Rate_Reset_Frequency_Period_2 : eDTCC.Floating_Rate_Reset_Frequency_Period_1);
        var ccy = Currency.TryGet(Ccy) ?? throw new FormatException($"{eDTCC.Notional_Currency_1} '{Ccy}' is not a currency");
        RateUnderlying? rate;
        if (unit == "DAIL" || index.Contains("OIS", StringComparison.OrdinalIgnoreCase))
            rate = RateUnderlying.GetAll(r => r.Ccy == ccy && r.Type == eRateType.OIS && r.HasCurve).FirstOrDefault();
        else
        {
            var nb = int.TryParse(cell(floatLeg2 ? eDTCC.Floating_Rate_Reset_Frequency_Period_Multiplier_2 : eDTCC.Floating_Rate_Reset_Frequency_Period_Multiplier_1), out var n) ? n : 1;
            ePeriod? multiplier = unit switch { "WEEK" => ePeriod.W, "MNTH" => ePeriod.M, "YEAR" => ePeriod.Y, _ => null };
            rate = multiplier is null ? null : RateUnderlying.TryGet(ccy, eRateType.Standard, new Period(nb, multiplier.Value), true);
        }
        Name = rate?.Name ?? throw new FormatException($"No rate with a curve for index '{index}' ({Ccy} {unit})");
        var effective = GetDate(cell, eDTCC.Effective_Date);
        Start = Period.GetTenorFrom2Dates(TimeStamp.Date, effective);
        End = Period.GetTenorFrom2Dates(effective, GetDate(cell, eDTCC.Expiration_Date));
    }

    /// <inheritdoc/>
    public override GenericDeal ToGenericDeal()
    {
        var deal = base.ToGenericDeal();
        deal.StartDate = TimeStamp.Date.AddTenor(Start);
        deal.EndDate = deal.StartDate.Value.AddTenor(End);
        deal.Rate = (decimal)Value;
        deal.Underlying1 = Name;
        return deal;
    }
}
