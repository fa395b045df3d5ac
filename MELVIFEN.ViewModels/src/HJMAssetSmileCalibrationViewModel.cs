/*
 * Compares a model's simulated volatility smile for one chosen underlying with the market smile,
 * on a grid of expiry-tenor rows and delta-or-strike columns. For each row, PreCalculateRow turns
 * the tenor into an expiry date and bundles the market smile, the simulated model smile and a map
 * from column label to absolute strike. CalculateCell then reads that bundle for the chosen
 * measure, and CalculateForward builds the same bundle for an arbitrary date. CreateInstrument
 * turns a grid cell into an option deal, and FitGridToMarketData replaces the rows and columns
 * with the market surface's own grid.
 */
namespace MELVIFEN.ViewModels; 

[ViewModel(eViewModelCategory.Calibration, Title = "AssetSmiles", ToolTip = "TT_HJMAssetSmileCalibrationViewModel", Complexity = eDealComplexity.Medium)]
public sealed class HJMAssetSmileCalibrationViewModel : MDAnalysisViewModelHJM, IHasSeveralMeasures<HJMAssetSmileCalibrationViewModel.eOutputType> {
    public enum eOutputType {
        Model_Volatility,
        Market_Volatility,
        Absolute_Error,
        Relative_Error,
        Strike
    }
    
    [Command(Icon = eIcon.Table, ToolTip = nameof(ResCommonCad.TT_FitGridToMarketDataCommand))]
    public AsyncRelayCommand FitGridToMarketDataCommand { get; }

    public BindableObject<eAssetClass>   AssetClass                         { get; }
    public BindableUnderlying            Asset                              { get; }
    /// <summary>
    /// The cast throws if the bound underlying is not an AssetUnderlyingBase.
    /// </summary>
    public AssetUnderlyingBase           Und => (AssetUnderlyingBase)Asset.Und;
    public BindableObject<eStrikeType>   StrikeType                         { get; }
    public BindableObject<string>        DeltasOrStrikes                    { get; }
    
    [Property("Output", Title = "Output")]
    public BindableObject<eOutputType>   OutputType                         { get; }

    protected override bool SimulateModel => true;

    protected override eMDABehaviour Behaviour => eMDABehaviour.CanCreateInstrument |
                                                      eMDABehaviour.CanAddRows        |
                                                      eMDABehaviour.CanDrawForwards   |
                                                      eMDABehaviour.CanDrawSurface;

    public HJMAssetSmileCalibrationViewModel(MarketDataAnalysisViewModel parent) : base(parent) {
        // These tenor strings are parsed by Tenor.Parse in PreCalculateRow and CreateInstrument.
        _rows = ["1W", "1M", "2M", "3M", "6M", "9M", "1Y", "18M", "2Y", "3Y", "4Y", "5Y", "7Y", "10Y"];

        AssetClass = new BindableObject<eAssetClass>(eAssetClass.Equity, FrozenOrderedSet.Create([eAssetClass.Crypto, eAssetClass.Commodity, eAssetClass.Equity, eAssetClass.FX]));
        // Crypto always defaults to BTC, and any class not listed explicitly falls back to the
        // parent's default FX pair. The choices only offer underlyings that have volatility.
        Asset      = new BindableUnderlying(
                                              () => AssetClass.Value switch
                                              {
                                                  eAssetClass.Equity    => Parent_.DefaultEquity.Value,
                                                  eAssetClass.Commodity => Parent_.DefaultCommodity.Value,
                                                  eAssetClass.Crypto    => "BTC",
                                                  _                     => Parent_.DefaultFxPair.Value
                                              },
                                              () => AssetClass.Value switch
                                              {
                                                  eAssetClass.Equity    => Equity.GetWhere(r => r.HasVolatility).Select(s => s.Name).ToFrozenOrderedSet(),
                                                  eAssetClass.Commodity => Commodity.GetWhere(r => r.HasVolatility).Select(s => s.Name).ToFrozenOrderedSet(),
                                                  eAssetClass.Crypto    => CryptoCurrency.AllNamesWithVolatility,
                                                  _                     => FX.GetWhere(r => r.HasVolatility).Select(s => s.Name).ToFrozenOrderedSet()
                                              }, 
                                              () => AssetClass.Value.GetBindableUnderlyingType());
        Asset.ValueChanged += SetRecalibrationRequired;

        FitGridToMarketDataCommand = CreateCommand(FitGridToMarketData);

        StrikeType = new BindableObject<eStrikeType>(eStrikeType.PutDelta);
        // The default list depends on the strike type: delta labels run from 5P through ATM to 5C,
        // and the other list is strike levels.
        DeltasOrStrikes = new BindableObject<string>(() => StrikeType.Value.IsDelta() ? "5P,10P,15P,20P,25P,30P,35P,40P,45P,ATM,45C,40C,35C,30C,25C,20C,15C,10C,5C" 
                                                                                      : "30,40,60,80,90,95,97.5,100,102.5,105,110,120,130,150,175,200,250,300");
        DeltasOrStrikes.ValueChanged += SetRebuildGridRequired;
        // Changing the strike type resets the column text to the default list for the new type.
        StrikeType.ValueChanged += (_, _) => DeltasOrStrikes.ResetDefaults();

        OutputType = new BindableObject<eOutputType>(eOutputType.Absolute_Error);
        OutputType.ValueChanged += (_, _) => {
            if (Format != GetFormat(OutputType.Value))
                _rebuildGridRequired = true;
        };

        // GetFormat may read Und for the Strike output, so Asset must exist before this first
        // build.
        Grid = BuildGrid();

        SetCalculationOrder(Color, Deal, ModelParams, MaxDate, AssetClass, Asset, StrikeType, DeltasOrStrikes, OutputType);
    }
    
    public override double CalculateCell(object row, string column, Market market, PricingParams pricingParams, object param) =>
        CalculateCell(OutputType.Value, row, column, market, pricingParams, param);

    /// <summary>
    /// Strike output takes the underlying's own format, so the format can change when the asset
    /// changes.
    /// </summary>
    public eFormat GetFormat(eOutputType outputType) =>
        outputType switch {
            eOutputType.Relative_Error => eFormat.Percentage,
            eOutputType.Strike => Und.Format,
            _ => eFormat.Volatility
        };

    protected override DataTable BuildGrid() {
        Format = GetFormat(OutputType.Value);
        // Column names are the trimmed labels. PreCalculateRowFromDate splits the same text to key
        // its strike map, so CalculateCell's lookup by column matches.
        return BuildGrid("Expiry", typeof(string), DeltasOrStrikes.Value.SplitAndTrim(',', StringSplitOptions.RemoveEmptyEntries));
    }
    
    protected override object PreCalculateRow(object row, Market market, PricingParams pricingParams, object tableParam) {
        var tenor = Tenor.Parse((string)row);
        var expiryDate = Und.GetExpiryDate(market.PricingDate, tenor);
        return PreCalculateRowFromDate(expiryDate, market);
    }

    /// <summary>
    /// Each label, such as 25P under PutDelta, is converted by Und.ParseStrike into an absolute
    /// strike at this expiry on this market.
    /// </summary>
    private object PreCalculateRowFromDate(DateTime expiryDate, Market market) {
        var actualSmile = Und.GetSmile(market, expiryDate);
        var gridStrikes = DeltasOrStrikes.Value.SplitAndTrim(',', StringSplitOptions.RemoveEmptyEntries);
        var strikes = gridStrikes.Select(c => Und.ParseStrike(c, StrikeType.Value, expiryDate, market).strike).ToArray();
        var data = new Dictionary<string, double>();
        for (int i=0; i<gridStrikes.Length; ++i)
            data[gridStrikes[i]] = strikes[i];
        var calib = _model[market].GetSmileFromSimulation(Und, expiryDate);
        // CalculateCell casts by position: the market smile, then the model smile, then the strike
        // map. Reordering these breaks every cell.
        return new object[] { actualSmile, calib, data }; 
    }

    /// <summary>
    /// The date is used directly as the expiry with no tenor parsing, so forwards can be drawn at
    /// any date.
    /// </summary>
    public override double CalculateForward(DateTime date, string column, Market market, PricingParams pricingParams, object tableParam) {
        var expiryDate = date;
        var param = PreCalculateRowFromDate(expiryDate, market);
        return CalculateCell(OutputType.Value, column, param);
    }

    public double CalculateCell(HJMAssetSmileCalibrationViewModel.eOutputType measure, object row, string column, Market market, PricingParams pricingParams, object param) =>
        CalculateCell(measure, column, param);
    
    private static double CalculateCell(eOutputType measure, string column, object param_) {
        var param = (object[]) param_;
        var marketSmile = (AssetSmile)param[0];
        var smile = (AssetSmile)param[1];
        // A column missing from the map throws KeyNotFoundException.
        double strike = ((Dictionary<string, double>)param[2])[column];
        double res;
        switch (measure) {
            case eOutputType.Strike:           res = strike;                               break;
            case eOutputType.Market_Volatility: res = marketSmile.GetVolatility(strike); break;
            case eOutputType.Model_Volatility:  res = smile.GetVolatility(strike);       break;
            case eOutputType.Absolute_Error: res = smile.GetVolatility(strike)
                                                     - marketSmile.GetVolatility(strike);    
                break;
            // Covers Relative_Error. Example: a model volatility of 0.25 against a market of 0.20
            // gives 0.25.
            default:                           
                res = smile.GetVolatility(strike) / marketSmile.GetVolatility(strike) - 1d;
                break;
        }
        return res;
    }
    
    public override DealViewModel CreateInstrument(DataRow row, string column) {
        const int notional = 10000; 
        // The Expiry column, or a cell whose value is zero, produces no instrument.
        if (column == "Expiry" || (decimal)row.GetField<DataItem>(column) == 0.0m)
            return null;
    
        var market = ActiveMarket;
        var dealType = Und.OptionDealType;
        var stck = DealViewModel.Create(dealType, Parent.Context);
        stck.Main_CCY.Value = Und.DOM.Ccy;
        stck.Main_CCY.IsDefault = false;
        var expiry = (string)row[0];
        var expiryDate = Und.GetExpiryDate(market.PricingDate, Tenor.Parse(expiry));
        // The option type and strike are re-derived from the column label at this row's expiry on
        // the active market.
        var (optionType, strike) = Und.ParseStrike(column, StrikeType.Value, expiryDate, market);

        var leg = stck.Legs[0];
        leg.Type.Value = optionType.ToPayOff().ToType();
        leg.Underlying.Value = Asset.Value;
        leg.Expiry_Date.Value = (Tenor)expiryDate;
        leg.Notional.Value = notional;
        
        // When the grid shows strikes, the displayed cell value is used as the strike. Otherwise
        // the parsed strike is used.
        if (OutputType.Value == eOutputType.Strike)
            leg.Strike.Value = row.GetField<DataItem>(column).Value.ToDecimal();
        else
            leg.Strike.Value = strike.ToDecimal();

        // The second leg's pay currency is set to the domestic asset's name.
        stck.Legs[1].Pay_CCY.Value = ((IAsset)Und.DOM).Name;
    
        return stck;
    }
    
    public override _3DChartInfo Get_3DChartInfo() =>
        new() { ColumnTitle = StrikeType.Value.EnumToString(), ValuesTitle = OutputType.Value.EnumToString(), Format = GetFormat(OutputType.Value) };

    /// <summary>
    /// Any proposed column value is checked as an expiry.
    /// </summary>
    public override string ValidateColumn(string columnName, object proposedValue) => 
        ValidateColumnAsExpiry(proposedValue);

    protected override IEnumerable<IAsset> GetAssets() {
        // An FX pair yields both its currencies. Any other underlying yields itself.
        switch (Und) {
            case FX fx:
                yield return fx.FOR;
                yield return fx.DOM;
                break;
            default:
                yield return (IAsset)Und;
                break;
        }
    }

    private void FitGridToMarketData() {
        var vol = ActiveMarket.GetAssetVolatility(Und);
        (StrikeType.Value, var rows, var gridStrikes) = vol.GetGridInfo();
        DeltasOrStrikes.Value = string.Join(",", gridStrikes);
        _rows = rows;

        // Rows are cleared and the grid is rebuilt from the new _rows and labels, then Refresh
        // recomputes the cells.
        Grid.Rows.Clear();
        Grid = BuildGrid();
        Refresh();
    }
}
