using System.Collections.Concurrent;

namespace MELVIFEN.ViewModels;

/// <summary>
/// A portfolio screen of two levels: each deal of the portfolio, priced scenario by scenario through the pricing
/// library, gives its interim results (T); the interim results of a population and scenario then give the
/// aggregate results (U), computed for the group at once.
/// </summary>
public abstract class PortfolioViewModelDualPerDeal<T, U>(PortfolioViewModel parent) : PortfolioViewModelBase(parent), IPortfolioViewModelDual<U>
    where T : PortfolioResultItem where U : PortfolioAggregateItem
{
    readonly ConcurrentDictionary<string, U[]> _globalResults = new();

    /// <summary>
    /// The population of deals computed.
    /// </summary>
    [Property(Category = "Portfolio")]
    public BindableObject<ePopulation> Population { get; } = new(ePopulation.Portfolio);

    public override Type UnderlyingType => typeof(T);

    /// <summary>
    /// The title of the interim level.
    /// </summary>
    public virtual string InterimTitle => Title;

    /// <summary>
    /// The typed interim results.
    /// </summary>
    public IEnumerable<T> Results__ => Results_.OfType<T>();

    /// <summary>
    /// The aggregate results of the last computation, scenario by scenario.
    /// </summary>
    public IEnumerable<U> GlobalResults__ => ScenarioNames.SelectMany(s => _globalResults.TryGetValue(s, out var results) ? results : []);

    public IEnumerable<PortfolioAggregateItem> GlobalResults_ => GlobalResults__;

    public PortfolioAggregateItem[] GetGlobalResultsToDisplay() => GlobalResults_.ToArray();

    /// <summary>
    /// The type of the aggregate results.
    /// </summary>
    public Type AggregateUnderlyingType => typeof(U);

    /// <summary>
    /// The fields of the aggregate level's pivot table.
    /// </summary>
    public List<PivotViewModel> AggregatePivots => _AggregatePivots ??= GetAggregatePivots();
    private List<PivotViewModel>? _AggregatePivots;

    public List<PivotViewModel> GetAggregatePivots() => PivotViewModel.GetPivots(AggregateUnderlyingType);

    /// <summary>
    /// The aggregate level's fields of the choice named (an <see cref="eFieldChoice"/>).
    /// </summary>
    public PtfViewAggregationViewModel.FieldGroupInfo GetAggregateDataFieldGroupInfo(string fieldsType) =>
        new(GetFields(AggregatePivots, Enum.Parse<eFieldChoice>(fieldsType)));

    /// <summary>
    /// Raised when the aggregate results are replaced.
    /// </summary>
    public event EventHandler? AggregateViewRefreshed;

    public void NotifyAggregateViewRefreshed() => AggregateViewRefreshed?.Invoke(this, EventArgs.Empty);

    /// <summary>
    /// Whether the view shows the aggregate level rather than the interim one.
    /// </summary>
    public bool IsAggregateActivePivotTable { get; set; }

    public eDealGranularity LastComputedInterimGranularity { get; private set; }

    protected override IEnumerable<PortfolioResultItem> CalculateScenario(Market market, string scenarioName)
    {
        LastComputedInterimGranularity = Granularity.Value;
        var pricingParams = GetPricingParams();
        var deals = Deals.Select(d => Deal.Create(d, market)).Where(d => d.TryGetDealAtDate(market.PricingDate) is not null).ToList();
        PrecalculateOneScenario(deals, market, pricingParams);
        var population = Population.Value;
        var results = deals.SelectMany(deal => CalculateOneDeal(deal, population, market, scenarioName, pricingParams)).ToList();
        _globalResults[scenarioName] = ComputeGroup(market, scenarioName, results, population).ToArray();
        NotifyAggregateViewRefreshed();
        return results;
    }

    /// <summary>
    /// What the scenario's deals share, computed before each deal: nothing here.
    /// </summary>
    protected virtual void PrecalculateOneScenario(List<Deal> deals, Market market, PricingParams pricingParams)
    {
    }

    /// <summary>
    /// The interim results of one deal under the scenario.
    /// </summary>
    protected abstract IEnumerable<T> CalculateOneDeal(Deal deal, ePopulation population, Market market, string scenarioName, PricingParams pricingParams);

    /// <summary>
    /// The aggregate results of the scenario's interim results.
    /// </summary>
    protected abstract IEnumerable<U> ComputeGroup(Market market, string scenarioName, IEnumerable<T> results_, ePopulation population);
}
