using System;

namespace MELVIFEN.ViewModels;

/// <summary>
/// Describes the capacity to be refreshable
/// </summary>
public interface IRefreshable
{
    /// <summary>
    /// This event is called each time the view model is refreshed - for example after mark to 
    /// market and re-pricing of a deal
    /// </summary>
    event EventHandler ViewRefreshed;

    /// <summary>
    /// Raises ViewRefreshed.
    /// </summary>
    void NotifyViewRefreshed();
}
