using System.Xml.Linq;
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

    /// <summary>
    /// Writes the window with its market and its additional markets: each its dates, its set ("superset|set": a
    /// set is no text) and its name.
    /// </summary>
    public override XElement Serialize(string propertyName, eSerializationLevel level)
    {
        var xml = base.Serialize(propertyName, level);
        xml.AddFirst(SerializeMarket(nameof(MarketDef), MarketDef, level),
            new XElement(nameof(AdditionalMarkets), AdditionalMarkets.Items.Select(m => SerializeMarket("Market", m, level))));
        return xml;
    }

    static XElement SerializeMarket(string name, MarketDefinitionViewModel market, eSerializationLevel level)
    {
        var xml = market.Serialize(name, level);
        xml.SetAttributeValue(nameof(market.Set), market.Set.Value?.DisplayedKey);
        xml.SetAttributeValue(nameof(market.Name), market.Name);
        return xml;
    }

    /// <summary>
    /// Reads the markets back, then the window's values and its screens, which read them.
    /// </summary>
    public override void Deserialize(XElement xml)
    {
        if (xml.Element(nameof(MarketDef)) is { } marketDef)
            DeserializeMarket(MarketDef, marketDef);
        foreach (var element in xml.Element(nameof(AdditionalMarkets))?.Elements() ?? [])
            AdditionalMarkets.Items.Add(DeserializeMarket(new MarketDefinitionViewModel(Context), element));
        base.Deserialize(xml);
    }

    static MarketDefinitionViewModel DeserializeMarket(MarketDefinitionViewModel market, XElement xml)
    {
        market.Deserialize(xml);
        if (xml.Attribute(nameof(market.Set))?.Value.Split('|') is [var superSet, var set])
            market.Set.Value = Env.DataService.GetSet(superSet, set);
        market.Name = xml.Attribute(nameof(market.Name))?.Value;
        return market;
    }
}
