using MELVIFEN.Data;
using MELVIFEN.Data.Properties;

namespace MELVIFEN.ViewModels;

/// <summary>
/// The portfolio window's model: the portfolio (the deals matching a filter at a date, priced in
/// the market of a set at that date) and the portfolio screens opened in it, as its children.
/// </summary>
[ViewModel(Title = nameof(Resources.PortfolioView))]
public class PortfolioViewModel : ContainerViewModel<DockableViewModel>
{
    public PortfolioViewModel(MainViewModel context)
    {
        Context = context;
        MarketSet = new(() => Sets().FirstOrDefault()!, () => Sets().ToFrozenOrderedSet());
        LoadCommand = CreateCommand(Load);
        ScenarioSet = new(this);
        ChildAdded += (_, _) => OnPropertyChanged(nameof(IsLocalPortfolio));
    }

    static MELVIFENMarketDataSet[] Sets() => Env.DataService.GetAllData<MELVIFENMarketDataSet>();

    /// <inheritdoc/>
    protected override eViewModelCategory[] ScreenCategories =>
    [
        eViewModelCategory.AddDealsFromFiles, eViewModelCategory.LocalPortfolio, eViewModelCategory.Risks_and_PnL, eViewModelCategory.Capital,
        eViewModelCategory.InitialMargin, eViewModelCategory.XVA, eViewModelCategory.Reporting, eViewModelCategory.PortfolioTools
    ];

    /// <summary>
    /// The criteria that the portfolio's deals match (none: all deals).
    /// </summary>
    [Property(Category = "Portfolio")]
    public BindableObject<string> Filter { get; } = new(string.Empty);

    /// <summary>
    /// The date of the portfolio and of the market.
    /// </summary>
    [Property(Category = "Market")]
    public BindableObject<DateTime> PortfolioDate { get; } = new(() => DateTime.Today);

    [Property(Category = "Market")]
    public BindableObject<MELVIFENMarketDataSet> MarketSet { get; }

    /// <summary>
    /// The market set as saved with the window, "superset|set" (MarketSet writes no set: a set is no text).
    /// </summary>
    [SerializeIf(eSerializationCondition.Always)]
    public string? MarketSetKey
    {
        get => MarketSet.Value?.DisplayedKey;
        set
        {
            var key = value!.Split('|');
            MarketSet.Value = Env.DataService.GetSet(key[0], key[1]);
        }
    }

    /// <summary>
    /// The pricing parameters that the portfolio's deals are priced with.
    /// </summary>
    public PricingParamsViewModel PricingParamsViewModel { get; } = new();

    /// <summary>
    /// The scenarios that the portfolio's screens compute under when they use scenarios.
    /// </summary>
    public ScenariosViewModel ScenarioSet { get; }

    /// <summary>
    /// The market of the set at the portfolio's date.
    /// </summary>
    public Market GetMarket() => MarketFactory.GetMarket(MarketSet.Value, PortfolioDate.Value);

    /// <summary>
    /// Whether the portfolio is held in the window (a local portfolio among the children), not in
    /// the data service.
    /// </summary>
    public bool IsLocalPortfolio => Children.OfType<ILocalPortfolio>().Any();

    /// <summary>
    /// The deals loaded last.
    /// </summary>
    public MELVIFENDeal[] Deals { get; private set; } = [];

    [Command]
    public AsyncRelayCommand LoadCommand { get; }

    /// <summary>
    /// Loads the portfolio's deals at its date through the data service, or those of its local
    /// portfolios, each with its desk from the portfolio hierarchy.
    /// </summary>
    public void Load()
    {
        var deals = IsLocalPortfolio
            ? Children.OfType<ILocalPortfolio>().SelectMany(p => p.GetDeals()).ToArray()
            : Env.DataService.LoadPortfolioContent(PortfolioDate.Value, PortfolioDate.Value, Filter.Value, false);
        foreach (var deal in deals)
            deal.Desk = deal.GetDesk();
        Deals = deals;
        OnPropertyChanged(nameof(Deals));
    }
}
