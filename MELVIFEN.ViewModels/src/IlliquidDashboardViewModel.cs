namespace MELVIFEN.ViewModels;

/// <summary>
/// The dashboard of the illiquid market data screens (<see cref="IIlliquidMarketDataWithHistory"/>), shown as the
/// contribution dashboard is.
/// </summary>
public sealed class IlliquidDashboardViewModel(ContributionViewModel parent) : DockableViewModel(parent);
