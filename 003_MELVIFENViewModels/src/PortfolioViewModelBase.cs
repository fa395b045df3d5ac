using System.Collections;
using MELVIFEN.Data;

namespace MELVIFEN.ViewModels;

/// <summary>
/// A portfolio screen: the portfolio's deals, loaded through the data service as of the market's
/// date and chosen by a filter, and the results computed for them scenario by scenario, kept at
/// the granularity chosen.
/// </summary>
public abstract class PortfolioViewModelBase : DockableViewModel, IHasMarket
{
    protected PortfolioViewModelBase(PortfolioViewModel parent) : base(parent)
    {
        MarketSet = new(() => Sets().FirstOrDefault()!, () => Sets().ToFrozenOrderedSet());
        Granularity = new(() => MinimumGranularity);
        CalculateCommand = CreateCommand(Calculate);
    }

    static MELVIFENMarketDataSet[] Sets() => Env.DataService.GetAllData<MELVIFENMarketDataSet>();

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
    /// The deal fields that the results are kept by.
    /// </summary>
    [Property(Category = "Portfolio")]
    public BindableObject<eDealGranularity> Granularity { get; }

    /// <summary>
    /// The granularity that the results are kept at unless another is chosen.
    /// </summary>
    protected virtual eDealGranularity MinimumGranularity => eDealGranularity.Deal;

    /// <summary>
    /// The scenarios computed, the base one first.
    /// </summary>
    protected virtual IEnumerable<string> ScenarioNames => ["Base"];

    /// <summary>
    /// The market of the last computation.
    /// </summary>
    public Market Market { get; private set; } = null!;

    /// <inheritdoc/>
    public Market GetMarket() => MarketFactory.GetMarket(MarketSet.Value, PortfolioDate.Value);

    public virtual PricingParams GetPricingParams() => PricingParams.Default;

    /// <summary>
    /// The deals of the last computation.
    /// </summary>
    public MELVIFENDeal[] Deals { get; private set; } = [];

    /// <summary>
    /// The results of the last computation, at the granularity chosen.
    /// </summary>
    public PortfolioResultItem[] Results_ { get; private set; } = [];

    /// <summary>
    /// The rows that the view shows: the results.
    /// </summary>
    public IList ResultsToDisplay => Results_;

    /// <summary>
    /// The type of the results.
    /// </summary>
    public abstract Type UnderlyingType { get; }

    /// <summary>
    /// Raised when the results are replaced.
    /// </summary>
    public event EventHandler? ResultsReset;

    [Command]
    public AsyncRelayCommand CalculateCommand { get; }

    /// <summary>
    /// Loads the deals, computes each scenario's results and keeps them at the granularity.
    /// </summary>
    public void Calculate()
    {
        Market = GetMarket();
        Deals = LoadDeals();
        var results = ScenarioNames.SelectMany(scenario => CalculateScenario(Market, scenario)).ToList();
        Results_ = (Granularity.Value == eDealGranularity.Deal ? results : Granularity.Value.CompressResults(results)).ToArray();
        ResultsReset?.Invoke(this, EventArgs.Empty);
        NotifyViewRefreshed();
    }

    /// <summary>
    /// The portfolio's deals at the date, each with its desk from the portfolio hierarchy.
    /// </summary>
    protected virtual MELVIFENDeal[] LoadDeals()
    {
        var deals = Env.DataService.LoadPortfolioContent(PortfolioDate.Value, PortfolioDate.Value, Filter.Value, false);
        foreach (var deal in deals)
            deal.Desk = deal.GetDesk();
        return deals;
    }

    /// <summary>
    /// The results of one scenario.
    /// </summary>
    protected abstract IEnumerable<PortfolioResultItem> CalculateScenario(Market market, string scenarioName);
}
