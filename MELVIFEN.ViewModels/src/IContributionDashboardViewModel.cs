using System;

namespace MELVIFEN.ViewModels;

/// <summary>
/// A view model sourcing rates to the ICY Solver application
/// </summary>
public interface IContributionDashboardViewModel : IMarketDataWithHistory, IDisposable
{
    /// <summary>
    /// Checks if all market data needed have been loaded, throws an eception if not. Sets
    /// <see cref="IMarketDataViewModel.LastContribution"/> with the current date and time.
    /// </summary>
    void CheckStatus();

    /// <summary>
    /// These commands take a market id, so saving or reloading can target a market other than the
    /// current one.
    /// </summary>
    MarketIdCommand SaveAsCommand { get; }
    MarketIdCommand ReloadCommand { get; }
}
