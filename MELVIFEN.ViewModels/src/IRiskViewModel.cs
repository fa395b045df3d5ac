using DevExpress.Data.Filtering;

namespace MELVIFEN.ViewModels;

/// <summary>
/// A portfolio screen of risks (<see cref="RiskItem"/>), whose cells drill down into a viewer per market data.
/// </summary>
public interface IRiskViewModel : IPortfolioViewModelBase
{
    /// <summary>
    /// The portfolio window that the screen is in, where its viewers open.
    /// </summary>
    PortfolioViewModel Parent_ { get; }

    /// <summary>
    /// A viewer per market data (type, name and table) of the risks given, keyed by its caption: the screen's
    /// results of that market data that the filter keeps, computed.
    /// </summary>
    Dictionary<string, IViewerViewModel> CreateDrilldownItems(IEnumerable<RiskItem> riskItems, CriteriaOperator[] filter);

    /// <summary>
    /// The viewers that <see cref="CreateDrilldownItems"/> gives, for the screen given.
    /// </summary>
    static Dictionary<string, IViewerViewModel> CreateViewers(PortfolioViewModelBase view, IEnumerable<RiskItem> riskItems, CriteriaOperator[] filter) =>
        riskItems.Select(r => r.MarketDataItem).DistinctBy(m => (m.Type, m.Name, m.Table)).ToDictionary(
            m => $"{m.Type} {m.Name} {m.Table}".TrimEnd(),
            m => (IViewerViewModel)view.Drilldown(new DrilldownInfo(CriteriaOperator.And([.. filter,
                new BinaryOperator("MarketDataItem.Type", m.Type), new BinaryOperator("MarketDataItem.Name", m.Name),
                m.Table is null ? new UnaryOperator(UnaryOperatorType.IsNull, new OperandProperty("MarketDataItem.Table")) : new BinaryOperator("MarketDataItem.Table", m.Table)]))));
}
