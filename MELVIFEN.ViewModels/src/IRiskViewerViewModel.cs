namespace MELVIFEN.ViewModels;

/// <summary>
/// My vision of what a risk viewer should look like
/// </summary>
public interface IRiskViewerViewModel: IViewerViewModel, IPortfolioViewModelBase
{
    /// <summary>
    /// Indexed by transformation kind, so each risk transformation has a single view model.
    /// </summary>
    RiskTransformationViewModel this[eRiskTransformation key] { get; }
}
