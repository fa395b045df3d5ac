using MELVIFEN.Data.Properties;

namespace MELVIFEN.ViewModels;

/// <summary>
/// The market data bulk operations screen (MarketDataBulkOperationsView); nothing in the program says yet which operations it runs.
/// </summary>
[ViewModel(Category = eViewModelCategory.Tools, ToolTip = nameof(Resources.TT_MarketDataBulkOperationsViewModel))]
public sealed class MarketDataBulkOperationsViewModel(ContainerViewModel parent) : DockableViewModel(parent);
