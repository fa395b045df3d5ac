using MELVIFEN.Data;

namespace MELVIFEN.ViewModels;

/// <summary>
/// The market that a screen reads: a market data set and the market date, the pricing date by default.
/// MarketChanged is raised when either changes.
/// </summary>
public class MarketDefinitionViewModel : StructuredViewModel
{
    /// <summary>
    /// A market definition of the program's main view model, on the first live set (else the first set) and
    /// today.
    /// </summary>
    public MarketDefinitionViewModel(MainViewModel context)
    {
        Context = context;
        Set = new(() => Sets().OrderByDescending(s => s.IsLive).FirstOrDefault()!, () => Sets().ToFrozenOrderedSet());
        PricingDate = new(() => DateTime.Today, () => DateTime.Today);
        MarketDate = new(() => PricingDate.Date, () => PricingDate.Date);
        Set.ValueChanged += (s, e) => MarketChanged?.Invoke(this, EventArgs.Empty);
        MarketDate.ValueChanged += (s, e) => MarketChanged?.Invoke(this, EventArgs.Empty);
        SetCalculationOrder(Set, PricingDate, MarketDate);
    }

    /// <summary>
    /// A market definition of the program's main view model, on the set and date of that market (as pricing date, which
    /// the market date follows).
    /// </summary>
    public MarketDefinitionViewModel(MainViewModel context, MarketId market) : this(context)
    {
        Set.Value = market.Set;
        PricingDate.SetValue(market.Date);
    }

    static MELVIFENMarketDataSet[] Sets() => Env.DataService.GetAllData<MELVIFENMarketDataSet>();

    /// <summary>
    /// The program's main view model.
    /// </summary>
    public MainViewModel Context { get; }

    /// <summary>
    /// The market data set.
    /// </summary>
    [Property]
    public BindableObject<MELVIFENMarketDataSet> Set { get; }

    /// <summary>
    /// The pricing date.
    /// </summary>
    [Property]
    public BindableDate PricingDate { get; }

    /// <summary>
    /// The date of the market data, the pricing date unless another is given.
    /// </summary>
    [Property]
    public BindableDate MarketDate { get; }

    private MarketViewModel? _MarketViewModel;
    /// <summary>
    /// The market window that the definition's own window shows, null until InitMarketViewModel makes it.
    /// </summary>
    public MarketViewModel? MarketViewModel
    {
        get => _MarketViewModel;
        private set => SetValue(ref _MarketViewModel, value);
    }

    /// <summary>
    /// Makes the market window of the definition, in the given main view model.
    /// </summary>
    public void InitMarketViewModel(MainViewModel context) => MarketViewModel = new(context);

    /// <summary>
    /// The name of a customized market (a scenario), null for a plain one.
    /// </summary>
    public string? Name { get; set; }

    /// <summary>
    /// The scenario of the market.
    /// </summary>
    public ScenarioViewModel Scenario { get; } = new();

    /// <summary>
    /// The synthetic market of the market.
    /// </summary>
    public SyntheticMarketViewModel SyntheticMarket { get; } = new();

    /// <summary>
    /// Whether the market is customized (a named scenario) rather than a set's data of a date.
    /// </summary>
    public bool IsCustomized => Name is not null;

    /// <summary>
    /// The set and date of the market.
    /// </summary>
    public MarketId MarketId => new(Set.Value, MarketDate.Date.Date);

    /// <summary>
    /// Raised when the set or the market date changes.
    /// </summary>
    public event EventHandler? MarketChanged;

    /// <summary>
    /// The status of the market's market data: of the set today when it is live, else of the set on the market
    /// date.
    /// </summary>
    public MarketStatusViewModelBase MarketStatus => Set.Value.IsLive && MarketDate.Date.Date == DateTime.Today
        ? MarketStatusViewModel.Get(Set.Value, Context)
        : MarketStatusCloseViewModel.Get(MarketId, Context);

    /// <summary>
    /// The market of the set and date.
    /// </summary>
    public Market GetMarket() => MarketFactory.GetMarket(MarketId);

    /// <summary>
    /// Whether the definition can be used; when not, message says why.
    /// </summary>
    public bool CheckConsistency(out string message)
    {
        message = Set.Value is null ? "No market data set" : MarketDate.Date > PricingDate.Date ? "The market date is after the pricing date" : string.Empty;
        return message.Length == 0;
    }
}
