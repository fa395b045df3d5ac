namespace MELVIFEN.ViewModels;

/// <summary>
/// The swaption straddle grid of a currency: one row per expiry of its IR volatility, one column per swap tenor,
/// each cell the at-the-money straddle's price per unit of annuity (the pricing library's SwaptionStraddle) or its
/// volatility (OutputType). A tenor that the volatility does not quote shows nothing.
/// </summary>
[ViewModel(Category = eViewModelCategory.IR_Volatility, Title = "SwaptionStraddles", ToolTip = nameof(Data.Properties.Resources.TT_SwaptionStraddles))]
public sealed class SwaptionStraddlesViewModel : MDAnalysisViewModel<SwaptionStraddlesViewModel.Row>, IHasSeveralMeasures<SwaptionStraddlesViewModel.eOutputType>
{
    public enum eOutputType { Straddle, Volatility }

    /// <summary>
    /// A row: the expiry and its straddles on each swap tenor.
    /// </summary>
    public sealed class Row
    {
        public string Expiry { get; init; } = string.Empty;
        public double _1Y { get; init; }
        public double _2Y { get; init; }
        public double _5Y { get; init; }
        public double _10Y { get; init; }
        public double _20Y { get; init; }
        public double _30Y { get; init; }
    }

    public SwaptionStraddlesViewModel(MarketDataAnalysisViewModel parent) : base(parent)
    {
        Ccy = new BindableObject<string>("EUR");
        OutputType = new BindableObject<eOutputType>(eOutputType.Straddle);
    }

    /// <summary>
    /// The currency of the swaptions.
    /// </summary>
    [Property]
    public BindableObject<string> Ccy { get; }

    /// <inheritdoc/>
    [Property]
    public BindableObject<eOutputType> OutputType { get; }

    MarketDataId VolatilityId => Currency.Get(Ccy.Value).IRVolatilityId;

    /// <inheritdoc/>
    public override eFormat Format => GetFormat(OutputType.Value);

    /// <inheritdoc/>
    public eFormat GetFormat(eOutputType type) => type == eOutputType.Volatility ? eFormat.LogVol : eFormat.OptionPremium;

    /// <summary>
    /// A row per expiry of the volatility.
    /// </summary>
    protected override void BuildRows(System.Data.DataTable dt)
    {
        foreach (var row in ActiveMarketDef.GetMarket().GetRawMarketData(VolatilityId).Data.Tables[0].Rows)
            CreateRow(dt, row.Field<string>(0));
    }

    /// <inheritdoc/>
    public override IEnumerable<MarketDataId> GetRequiredMarketData(Market market) => [VolatilityId];

    /// <inheritdoc/>
    public override Row CalculateRow(object row, Market market, PricingParams pricingParams, object tableParam)
    {
        double Cell(string column) => CalculateCell(OutputType.Value, row, column, market, pricingParams, tableParam);
        return new() { Expiry = row.ToString()!, _1Y = Cell(nameof(Row._1Y)), _2Y = Cell(nameof(Row._2Y)), _5Y = Cell(nameof(Row._5Y)),
            _10Y = Cell(nameof(Row._10Y)), _20Y = Cell(nameof(Row._20Y)), _30Y = Cell(nameof(Row._30Y)) };
    }

    /// <inheritdoc/>
    public double CalculateCell(eOutputType measure, object? row, string? column, Market market, PricingParams pricingParams, object? param)
    {
        if (!market.GetRawMarketData(VolatilityId).Data.Tables[0].ColumnNames.Contains(column))
            return double.MinValue;
        // A row is an expiry, or the expiry date of a forward chart.
        Tenor expiry = row is DateTime date ? date : Tenor.Parse((string)row!);
        var volatility = market.GetIRVolatility(Currency.Get(Ccy.Value));
        return measure == eOutputType.Volatility
            ? volatility.GetAtmVolatility(expiry, Period.Parse(column![1..]))
            : volatility.GetInstrument(expiry, Period.Parse(column![1..])).Imply(market);
    }
}
