namespace MELVIFEN.ViewModels;

/// <summary>
/// A market chosen by the user: a market data set on a market date, under a name ("Base" for a window's own
/// market). A change of either raises MarketChanged.
/// </summary>
public sealed class MarketDefinitionViewModel : StructuredViewModel
{
    /// <summary>
    /// A market of the program: today's, in no set until one is chosen.
    /// </summary>
    public MarketDefinitionViewModel(MainViewModel context)
    {
        Parent = context;
        Set = new BindableObject<MELVIFENMarketDataSet>(default(MELVIFENMarketDataSet)!);
        MarketDate = new BindableDate(() => DateTime.Today, () => DateTime.Today);
        SetCalculationOrderAndFinalAction([Set, MarketDate], () => MarketChanged?.Invoke(this, EventArgs.Empty));
    }

    /// <summary>
    /// The name the market goes by among a window's markets.
    /// </summary>
    public string Name { get; set; } = "Base";

    /// <summary>
    /// The market data set.
    /// </summary>
    [Property]
    public BindableObject<MELVIFENMarketDataSet> Set { get; }

    /// <summary>
    /// The market date.
    /// </summary>
    [Property]
    public BindableDate MarketDate { get; }

    /// <summary>
    /// Raised when the set or the market date changes.
    /// </summary>
    public event EventHandler? MarketChanged;

    /// <summary>
    /// The market of the set on the market date.
    /// </summary>
    public Market GetMarket() => MarketFactory.GetMarket(Set.Value, MarketDate.Date);

    public override string ToString() => Name;
}
