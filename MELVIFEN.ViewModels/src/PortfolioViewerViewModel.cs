namespace MELVIFEN.ViewModels;

/// <summary>
/// A viewer of the results of portfolio screens (a composition, a drill-down into a cell): no pricing, the
/// results of the screens of its composer that their filters keep, scenario by scenario.
/// </summary>
public class PortfolioViewerViewModel(PortfolioViewModel parent, PtfViewAggregationViewModel composer) : PortfolioViewModelBase(parent), IViewerViewModel
{
    /// <inheritdoc/>
    public PtfViewAggregationViewModel Composer { get; } = composer;

    public override Type UnderlyingType => Composer.IsAggregate && Composer.Source is IPortfolioViewModelDual dual ? dual.AggregateUnderlyingType : Composer.Source.UnderlyingType;

    public override Dictionary<string, eArea> DrilldownInstructions => Composer.DrilldownInstructions;

    protected override IEnumerable<string> ScenarioNames => Composer.GetResults().Select(r => r.Scenario).Distinct();

    protected override IEnumerable<PortfolioResultItem> CalculateScenario(Market market, string scenarioName) =>
        Composer.GetResults().Where(r => r.Scenario == scenarioName);
}
