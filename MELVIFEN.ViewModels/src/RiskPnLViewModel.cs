using System.Collections.Concurrent;
using DevExpress.Data.Filtering;
using MELVIFEN.Data.Properties;

namespace MELVIFEN.ViewModels;

/// <summary>
/// The PnL of each scenario of the window explained by the risks of its risk screen: for each deal and market data item,
/// the move of the item's value from the base market to the scenario's, in bumps, times the average of its base and
/// scenario risks.
/// </summary>
[ViewModel(Category = eViewModelCategory.Risks_and_PnL, Title = "RiskPnL", ToolTip = nameof(Resources.TT_RiskPnLViewModel), Icon = eIcon.PivotTable)]
public sealed class RiskPnLViewModel : PortfolioViewModelNonLinearSingleSourceBased<RiskPnLItem>, IRiskViewModel
{
    const string BaseScenario = "Base";

    [Property(Category = "Source")]
    public SourceViewModel<RiskItem> RiskSource { get; }

    public RiskPnLViewModel(PortfolioViewModel parent) : base(parent) => RiskSource = new(this, isMandatory: true, eLoadSourceBehaviour.FindSource, typeof(RiskViewModel));

    protected override bool CheckSources => true;

    /// <inheritdoc/>
    public Dictionary<string, IViewerViewModel> CreateDrilldownItems(IEnumerable<RiskItem> riskItems, CriteriaOperator[] filter) => IRiskViewModel.CreateViewers(this, riskItems, filter);

    public override PortfolioViewModelBase CreateViewer(PtfViewAggregationViewModel composer) => new RiskPnLViewerViewModel(Parent_, composer);

    protected override ConcurrentBag<RiskPnLItem> CalculateOneScenario(Market market, string scenarioName, ePopulation population)
    {
        var results = new ConcurrentBag<RiskPnLItem>();
        if (scenarioName == BaseScenario)
            return results;
        static (string, int, string, MarketDataItem) Key(RiskItem r) => (r.MELVIFENDeal.DealIdSet, r.MELVIFENDeal.DealId, eDealGranularity.Deal.GetKey(r.MELVIFENDeal), r.MarketDataItem);
        var final = GetSourceResults(RiskSource, population, scenarioName).ToDictionary(Key);
        foreach (var initial in GetSourceResults(RiskSource, population, BaseScenario))
        {
            var end = final.GetValueOrDefault(Key(initial));
            var (finalValue, finalRisk) = end is null ? (ValueIn(market, initial.MarketDataItem) ?? initial.Value, 0.0) : (end.Value, end.Risk);
            results.Add(new RiskPnLItem(initial.MELVIFENDeal, population, scenarioName)
            {
                MarketDataItem = initial.MarketDataItem, Risk = initial.Risk, Value = initial.Value, Source = initial.Source, Shift = initial.Shift, Bump = initial.Bump,
                ResCcy = initial.ResCcy, NotionalCcy = initial.NotionalCcy, FixingRef = initial.FixingRef,
                Final = finalValue, Final_Risk = finalRisk, PnL = (initial.Risk + finalRisk) / 2 * (finalValue - initial.Value) / initial.Bump,
            });
        }
        return results;
    }

    /// <summary>
    /// The value of a market data item in the market (that of a row of a curve's table), if it has one.
    /// </summary>
    static double? ValueIn(Market market, MarketDataItem item) =>
        market.GetAllRawMarketData().FirstOrDefault(r => r.Id == item.Id)?.Data.Tables.FirstOrDefault(t => t.Name == item.Table)?.Rows
            .Where(r => r.Field<string>(0) == item.Row).Select(r => (double?)r.Field<double>(1)).FirstOrDefault();
}
