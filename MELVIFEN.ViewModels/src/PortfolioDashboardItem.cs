namespace MELVIFEN.ViewModels;

/// <summary>
/// A line of the portfolio dashboard: a screen of the window, with its results and last status.
/// </summary>
public sealed class PortfolioDashboardItem(DockableViewModel item)
{
    /// <summary>
    /// The screen; a double-click on the line shows it.
    /// </summary>
    public DockableViewModel Item { get; } = item;

    public string Caption => Item.Caption;

    public int Results => (Item as PortfolioViewModelBase)?.Results_.Length ?? 0;

    public string? Status => Item.StatusItems.LastOrDefault()?.Message;
}
