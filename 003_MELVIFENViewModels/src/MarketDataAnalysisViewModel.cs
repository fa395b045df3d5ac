using MELVIFEN.Data.Properties;

namespace MELVIFEN.ViewModels;

/// <summary>
/// The market data analysis window's model: the analysis screens opened in it, as its children, on its
/// market (MarketDef, named "Base") or on one of its additional markets.
/// </summary>
[ViewModel(Title = nameof(Resources.Market_Data_Analysis))]
public class MarketDataAnalysisViewModel : ContainerViewModel<DockableViewModel>
{
    public MarketDataAnalysisViewModel(MainViewModel context)
    {
        Context = context;
        MarketDef = new MarketDefinitionViewModel(context);
    }

    /// <summary>
    /// The grids and charts (no category), calibrations, IR volatility grids and tools.
    /// </summary>
    protected override eViewModelCategory[] ScreenCategories =>
        [eViewModelCategory.Default, eViewModelCategory.Chart, eViewModelCategory.Calibration, eViewModelCategory.Statistics, eViewModelCategory.IR_Volatility, eViewModelCategory.Tools];

    /// <summary>
    /// The window's own market, "Base".
    /// </summary>
    public MarketDefinitionViewModel MarketDef { get; }

    /// <summary>
    /// The other markets, each under its name.
    /// </summary>
    public AdditionalMarketsViewModel AdditionalMarkets { get; } = new();

    private DataItem? _LastItem;
    /// <summary>
    /// The grid cell the user last clicked.
    /// </summary>
    public DataItem? LastItem
    {
        get => _LastItem;
        set => SetValue(ref _LastItem, value);
    }

    /// <summary>
    /// The market definitions of the named market, followed by the base one when subtractBase (a value
    /// then reads as the named market's less the base market's).
    /// </summary>
    public MarketDefinitionViewModel[] GetMarketDefinitions(string marketName, bool subtractBase = false)
    {
        var marketDef = marketName == "Base" ? MarketDef
            : AdditionalMarkets.Items.FirstOrDefault(m => m.Name == marketName) ?? throw new InconsistentUserInputException($"Unknown market {marketName}");
        return subtractBase && marketDef != MarketDef ? [marketDef, MarketDef] : [marketDef];
    }

    /// <summary>
    /// The markets of <see cref="GetMarketDefinitions"/>.
    /// </summary>
    public Market[] GetMarkets(string marketName, bool subtractBase = false) =>
        GetMarketDefinitions(marketName, subtractBase).Select(m => m.GetMarket()).ToArray();

    /// <summary>
    /// Inserts a copy of the row of an analysis table just above it.
    /// </summary>
    public static void InsertRow(System.Data.DataRow row)
    {
        var table = row.Table;
        var copy = table.NewRow();
        copy.ItemArray = row.ItemArray;
        table.Rows.InsertAt(copy, table.Rows.IndexOf(row));
    }
}
