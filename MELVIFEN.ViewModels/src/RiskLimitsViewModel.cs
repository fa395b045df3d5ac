using System.Collections.Concurrent;
using DevExpress.Data.Filtering;
using MELVIFEN.Data.Properties;

namespace MELVIFEN.ViewModels;

/// <summary>
/// The risks of the window's risk screen checked against the risk limits of the portfolios (books or desks) of its
/// deals: per limit, the risks of the portfolio's deals on the limit's market data, summed.
/// </summary>
[ViewModel(Category = eViewModelCategory.Risks_and_PnL, Title = "RiskLimits", ToolTip = nameof(Resources.TT_RiskLimitsViewModel), Icon = eIcon.PivotTable)]
public sealed class RiskLimitsViewModel : PortfolioViewModelNonLinearSingleSourceBased<RiskLimitItem>
{
    [Property(Category = "Source")]
    public SourceViewModel<RiskItem> RiskSource { get; }

    public RiskLimitsViewModel(PortfolioViewModel parent) : base(parent) => RiskSource = new(this, isMandatory: true, eLoadSourceBehaviour.FindSource, typeof(RiskViewModel));

    protected override bool CheckSources => true;

    protected override ConcurrentBag<RiskLimitItem> CalculateOneScenario(Market market, string scenarioName, ePopulation population)
    {
        var risks = GetSourceResults(RiskSource, population, scenarioName).ToArray();
        var limits = Env.DataService.GetFilteredData<MELVIFENRiskLimit>(new InOperator("PartyId", risks.Select(r => r.MELVIFENDeal.PartyId).Distinct().ToArray()));
        // A bound of the limit left empty (name, currency, table, row, column) takes any.
        static bool Matches(string? bound, string? value) => string.IsNullOrEmpty(bound) || bound == value;
        return new(limits.Select(limit => new RiskLimitItem(limit, risks.Where(r =>
            r.MELVIFENDeal.PartyId == limit.PartyId && (r.MELVIFENDeal.Book == limit.PortfolioId || r.MELVIFENDeal.Desk == limit.PortfolioId)
            && r.MarketDataItem.Type == limit.Type && Matches(limit.Name, r.MarketDataItem.Name) && Matches(limit.CCY, r.ResCcy?.Name)
            && Matches(limit.Table, r.MarketDataItem.Table) && Matches(limit.Row, r.MarketDataItem.Row) && Matches(limit.Column, r.MarketDataItem.Column)).Sum(r => r.Risk),
            population, scenarioName)));
    }
}
