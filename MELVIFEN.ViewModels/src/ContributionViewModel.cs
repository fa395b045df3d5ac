using MELVIFEN.Data.Properties;

namespace MELVIFEN.ViewModels;

/// <summary>
/// The contribution window's model: the market data screens opened to edit and save market data,
/// as its children.
/// </summary>
[ViewModel(Title = nameof(Resources.Contribution))]
public class ContributionViewModel : ContainerViewModel<DockableViewModel>, IDisposable
{
    public ContributionViewModel(MainViewModel context) => Context = context;

    /// <inheritdoc/>
    protected override eViewModelCategory[] ScreenCategories =>
        [eViewModelCategory.SDR, eViewModelCategory.AddMarketDataFromFiles, eViewModelCategory.ContributionTools, eViewModelCategory.Calibration, eViewModelCategory.Tools,
         eViewModelCategory.RealTimeContribution, eViewModelCategory.ManualContribution, eViewModelCategory.IR_Volatility];

    /// <summary>
    /// The kinds of market data that the screens created with a market data's name or id edit.
    /// </summary>
    static readonly Dictionary<Type, eMarketDataType[]> MarketDataKinds = new()
    {
        [typeof(YieldCurveContribViewModel)] = [eMarketDataType.Yield_Curve],
        [typeof(CreditCurveContribViewModel)] = [eMarketDataType.Credit_Curve],
        [typeof(CommodityCurveContribViewModel)] = [eMarketDataType.CommodityCurveOvernightContribution],
        [typeof(CommoditySeasonalityContributionViewModel)] = [eMarketDataType.Seasonality],
        [typeof(CorrelContribViewModel)] = [eMarketDataType.SO_Correlation],
        [typeof(AssetVolMatrixContribViewModel)] = [eMarketDataType.EQ_Volatility, eMarketDataType.FX_Volatility, eMarketDataType.CO_Volatility, eMarketDataType.CC_Volatility],
        [typeof(IRSabrVolCalibrationViewModel)] = [eMarketDataType.IR_Volatility],
        [typeof(IRStrikeVolCalibrationViewModel)] = [eMarketDataType.IR_Volatility],
        [typeof(SOSabrCalibrationViewModel)] = [eMarketDataType.SO_Correlation],
        [typeof(BermudanCalibrationViewModel)] = [eMarketDataType.Model_Correlation],
    };

    /// <summary>
    /// For a screen of market data, the market data of the kind it edits in the window's market (the main
    /// market), by name: each its name, or its id when the screen takes an id.
    /// </summary>
    protected override IEnumerable<object> GetScreenArguments(Type screen) => !MarketDataKinds.TryGetValue(screen, out var kinds) ? [] :
        from id in Env.DataService.QueryMarketDataList(Context.MarketDef.MarketId, string.Empty, true)
        where kinds.Contains(id.Type)
        orderby id.Name
        select screen.GetConstructor([GetType(), typeof(string)]) is null ? (object)id : id.Name;

    /// <summary>
    /// The sources that the screens' feeds take their quotes from.
    /// </summary>
    public FeedSources Sources { get; } = new();

    /// <summary>
    /// Whether the curves that need it are rolled as they open: false never, true without asking, null after
    /// asking for each curve.
    /// </summary>
    public bool? RollAllCurves { get; set; }

    /// <summary>
    /// Releases what the children hold, as the window closes: its market data screens (their live feeds).
    /// </summary>
    public void Dispose()
    {
        foreach (var child in Children.OfType<IDisposable>())
            child.Dispose();
    }
}
