using System.Collections.Concurrent;

namespace MELVIFEN.ViewModels;

/// <summary>
/// A portfolio screen of one level whose results, of type T, are not sums over deals: they are
/// computed for a population of deals at once, from the results of its sources (the
/// SourceViewModel properties).
/// </summary>
public abstract class PortfolioViewModelNonLinearSingleSourceBased<T>(PortfolioViewModel parent) : PortfolioViewModelBase(parent) where T : PortfolioResultItem
{
    /// <summary>
    /// The population of deals computed.
    /// </summary>
    [Property(Category = "Portfolio")]
    public BindableObject<ePopulation> Population { get; } = new(ePopulation.Portfolio);

    public override Type UnderlyingType => typeof(T);

    /// <summary>
    /// The typed results.
    /// </summary>
    public IEnumerable<T> Results__ => Results_.OfType<T>();

    /// <summary>
    /// Whether the mandatory sources must have results before computing.
    /// </summary>
    protected virtual bool CheckSources => false;

    /// <summary>
    /// The sources of the screen: its SourceViewModel properties.
    /// </summary>
    public IEnumerable<SourceViewModel> Sources =>
        GetType().GetProperties().Where(p => typeof(SourceViewModel).IsAssignableFrom(p.PropertyType)).Select(p => p.GetValue(this)).OfType<SourceViewModel>();

    protected override IEnumerable<PortfolioResultItem> CalculateScenario(Market market, string scenarioName)
    {
        if (CheckSources && Sources.FirstOrDefault(s => s.IsMandatory && s.IsEmpty) is { } missing)
            throw new InvalidOperationException($"{Title}: no results of {missing.SourceType.Name}");
        return CalculateOneScenario(market, scenarioName, Population.Value);
    }

    /// <summary>
    /// The results of the population under one scenario.
    /// </summary>
    protected abstract ConcurrentBag<T> CalculateOneScenario(Market market, string scenarioName, ePopulation population);

    /// <summary>
    /// The source's results of the population and scenario.
    /// </summary>
    protected IEnumerable<U> GetSourceResults<U>(SourceViewModel<U> source, ePopulation population, string scenarioName) where U : PortfolioResultItem =>
        source.Results.Where(r => r.Population == population && r.Scenario == scenarioName);
}
