
namespace MELVIFEN.ViewModels;

/// <summary>
/// denotes a view model that is a viewer of one or several parent portfolio, on which one can apply some
/// aggregation parameters / some filtering parameters.
/// Its purpose is to provide results of the portfolio (result presentation)
/// </summary>
public interface IViewerViewModel : IPortfolioViewModelBase
{
    /// <summary> The aggregation parameters </summary>
    PtfViewAggregationViewModel Composer { get; }
}
