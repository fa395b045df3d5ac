namespace MELVIFEN.ViewModels;

/// <summary>
/// A viewer of the results of a risk PnL screen (a drill-down into a cell), with the transformations of the risks that
/// it shows, one per kind.
/// </summary>
public sealed class RiskPnLViewerViewModel(PortfolioViewModel parent, PtfViewAggregationViewModel composer) : PortfolioViewerViewModel(parent, composer), IRiskViewerViewModel
{
    readonly Dictionary<eRiskTransformation, RiskTransformationViewModel> _transformations = [];

    /// <inheritdoc/>
    public RiskTransformationViewModel this[eRiskTransformation key] =>
        _transformations.TryGetValue(key, out var transformation) ? transformation : _transformations[key] = new RiskTransformationViewModel(key) { Parent = this };
}
