namespace MELVIFEN.ViewModels;

/// <summary>
/// The portfolio creation screen of a portfolio window.
/// </summary>
public sealed class PortfolioViewModelCreation(PortfolioViewModel parent) : DockableViewModel(parent);
