using DevExpress.Data.Filtering;
using MELVIFEN.Data;
using MELVIFEN.Data.Properties;

namespace MELVIFEN.ViewModels;

/// <summary>
/// The portfolio's risks to the rates of its market's yield curves: each deal priced through the pricing library,
/// then again with one rate of a curve moved up by a basis point (every rate of the curve together when parallel);
/// the change of its value is its risk to that rate.
/// </summary>
[ViewModel(Category = eViewModelCategory.Risks_and_PnL, Title = "Risk", ToolTip = nameof(Resources.TT_RiskViewModel), Icon = eIcon.PivotTable)]
public class RiskViewModel(PortfolioViewModel parent) : PortfolioViewModelBase(parent), IRiskViewModel
{
    const double Bump = 0.0001;

    /// <summary>
    /// Whether each curve moves as a whole, not rate by rate.
    /// </summary>
    [Property(Category = "Risk")]
    public BindableObject<bool> IsParallel { get; } = new(false);

    public override Type UnderlyingType => typeof(RiskItem);

    public IEnumerable<RiskItem> Results__ => Results_.OfType<RiskItem>();

    /// <inheritdoc/>
    public Dictionary<string, IViewerViewModel> CreateDrilldownItems(IEnumerable<RiskItem> riskItems, CriteriaOperator[] filter) => IRiskViewModel.CreateViewers(this, riskItems, filter);

    protected override IEnumerable<PortfolioResultItem> CalculateScenario(Market market, string scenarioName)
    {
        var pricingParams = GetPricingParams();
        var deals = Deals.Select(d => Deal.Create(d, market)).Where(d => d.TryGetDealAtDate(market.PricingDate) is not null).ToArray();
        var prices = deals.Select(d => d.Price(market, pricingParams)).ToArray();
        var results = new List<RiskItem>();
        foreach (var curve in market.GetAllRawMarketData().Where(r => r.Id.Type == eMarketDataType.Yield_Curve).ToArray())
        {
            var table = curve.Data.Tables[0];
            var bumps = IsParallel.Value ? [(string.Empty, Rows: Enumerable.Range(0, table.Rows.Length).ToArray())] : table.Rows.Select((r, i) => (r.Field<string>(0), Rows: new[] { i }));
            foreach (var (row, rows) in bumps)
            {
                var bumped = new DerivedMarket(market, [Shift(curve, rows)]);
                var item = new MarketDataItem(curve.Id, table.Name, row);
                for (var i = 0; i < deals.Length; i++)
                {
                    var risk = deals[i].Price(bumped, pricingParams) - prices[i];
                    if (risk != 0)
                        results.Add(new RiskItem(deals[i].MELVIFENDeal, ePopulation.Portfolio, scenarioName)
                        {
                            MarketDataItem = item, Risk = risk, Value = rows.Length == 1 ? table.Rows[rows[0]].Field<double>(1) : 0, Source = eRiskSource.PV,
                            Shift = "Absolute", Bump = Bump, ResCcy = Currency.Get(deals[i].MELVIFENDeal.Main_CCY),
                        });
                }
            }
        }
        return results;
    }

    /// <summary>
    /// The curve with the rates of the rows given moved up by the bump.
    /// </summary>
    static RawMarketData Shift(RawMarketData curve, int[] rows)
    {
        var table = curve.Data.Tables[0];
        var shifted = new ImmutableDataTable(table.Name, table.ColumnNames, table.TableInfo.ColumnTypes,
            table.Rows.Select((r, i) => rows.Contains(i) ? [r[0], r.Field<double>(1) + Bump, .. r.ItemArray.Skip(2)] : r.ItemArray.ToArray()));
        return new RawMarketData(curve.MarketId, curve.Id, new ImmutableDataSet([shifted, .. curve.Data.Tables.Skip(1)]), curve.Ccy);
    }
}
