namespace MELVIFEN.ViewModels;

/// <summary>
/// denotes a view model whose <see cref="Model"/> belongs to a scenario, and that has access to the parent portfolio.
/// </summary>
public interface IScenarioDifferenceViewerViewModel
{
    /// <summary>
    /// The portfolio that the scenario belongs to.
    /// </summary>
    PortfolioViewModel Parent_ { get; }
}
