namespace MELVIFEN.ViewModels;

/// <summary>
/// A screen of a composition (<see cref="PtfViewAggregationViewModel"/>) with the filter of its results.
/// </summary>
public sealed class PtfViewAggregationItem(PortfolioViewModelBase viewModel)
{
    /// <summary>
    /// The screen, chosen among its window's screens of results of the same type.
    /// </summary>
    public PortfolioViewModelBaseContainer View { get; } = new() { ViewModel = viewModel };

    /// <summary>
    /// The filter of the screen's results.
    /// </summary>
    public FilterViewModel<PortfolioResultItem> Filter { get; } = new();
}
