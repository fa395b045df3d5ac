namespace MELVIFEN.ViewModels;

/// <summary>
/// The bulk exercise screen of a portfolio window.
/// </summary>
public sealed class BulkExerciseViewModel(PortfolioViewModel parent) : DockableViewModel(parent);
