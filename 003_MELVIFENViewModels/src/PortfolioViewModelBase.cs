using System.Collections;
using MELVIFEN.Data;

namespace MELVIFEN.ViewModels;

/// <summary>
/// A portfolio screen of a portfolio window: the results computed for the window's portfolio,
/// scenario by scenario, kept at the granularity chosen.
/// </summary>
public abstract class PortfolioViewModelBase : DockableViewModel, IHasMarket
{
    protected PortfolioViewModelBase(PortfolioViewModel parent) : base(parent)
    {
        Granularity = new(() => MinimumGranularity);
        CalculateCommand = CreateCommand(Calculate);
    }

    /// <summary>
    /// The portfolio window that the screen is in, which holds the portfolio.
    /// </summary>
    public PortfolioViewModel Parent_ => (PortfolioViewModel)Parent!;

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
    /// Whether the results are summed at the granularity chosen, not kept per deal.
    /// </summary>
    protected virtual bool CanCompressInterimResults => true;

    /// <summary>
    /// How the view's pivot table shows the results.
    /// </summary>
    public PivotTableParams PivotTableParams { get; } = new();

    /// <summary>
    /// Whether the results are computed under the window's scenarios too, not under the base market
    /// alone.
    /// </summary>
    [Property(Category = "Portfolio")]
    public BindableObject<bool> UseScenarios { get; } = new(false);

    /// <summary>
    /// The scenarios computed, the base one first.
    /// </summary>
    protected virtual IEnumerable<string> ScenarioNames => UseScenarios.Value ? ["Base", .. Parent_.ScenarioSet.Scenarios.Select(s => s.Name)] : ["Base"];

    /// <summary>
    /// The market of the last computation.
    /// </summary>
    public Market Market { get; private set; } = null!;

    /// <inheritdoc/>
    public Market GetMarket() => Parent_.GetMarket();

    public virtual PricingParams GetPricingParams() => PricingParams.Default;

    /// <summary>
    /// The deals of the last computation: the portfolio's.
    /// </summary>
    public MELVIFENDeal[] Deals => Parent_.Deals;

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
    /// Loads the portfolio, computes each scenario's results in its market and keeps them at the
    /// granularity.
    /// </summary>
    public void Calculate()
    {
        Market = GetMarket();
        Parent_.Load();
        var results = ScenarioNames.SelectMany(scenario => CalculateScenario(Parent_.ScenarioSet.GetMarket(Market, scenario), scenario)).ToList();
        Results_ = (Granularity.Value == eDealGranularity.Deal || !CanCompressInterimResults ? results : Granularity.Value.CompressResults(results)).ToArray();
        ResultsReset?.Invoke(this, EventArgs.Empty);
        NotifyViewRefreshed();
    }

    /// <summary>
    /// The results of one scenario.
    /// </summary>
    protected abstract IEnumerable<PortfolioResultItem> CalculateScenario(Market market, string scenarioName);
}
