namespace MELVIFEN.ViewModels;

/// <summary>
/// The market data bulk operations screen (MarketDataBulkOperationsView); nothing in the program says yet which operations it runs, so no window offers it.
/// </summary>
public sealed class MarketDataBulkOperationsViewModel(ContainerViewModel parent) : DockableViewModel(parent);
