namespace MELVIFEN.ViewModels;

/// <summary>
/// The portfolio's content: its deals, one result each, kept by the granularity chosen (by book,
/// one per book).
/// </summary>
[ViewModel(Category = eViewModelCategory.PortfolioTools, Title = "PortfolioContent", Icon = eIcon.PivotTable)]
public sealed class PortfolioContentViewModel(PortfolioViewModel parent) : PortfolioViewModelBase(parent)
{
    public override Type UnderlyingType => typeof(PortfolioResultItem);

    protected override IEnumerable<PortfolioResultItem> CalculateScenario(Market market, string scenarioName) =>
        Deals.Select(deal => new PortfolioResultItem(deal, ePopulation.Total, scenarioName));
}
