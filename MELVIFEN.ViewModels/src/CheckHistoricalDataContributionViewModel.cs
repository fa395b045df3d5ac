namespace MELVIFEN.ViewModels;

/// <summary>
/// A screen of the contribution window that checks the market data contributed over past dates.
/// </summary>
public abstract class CheckHistoricalDataContributionViewModel(ContributionViewModel parent) : DockableViewModel(parent);
