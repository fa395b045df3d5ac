namespace MELVIFEN.ViewModels;

/// <summary>
/// A row of the contribution dashboard: a market data screen of the window, with when it was last contributed and
/// its last status.
/// </summary>
public sealed class ContributionDashboardItem(IMarketDataViewModel item) : ContributionDashboardItemBase(item)
{
    [Column]
    public eMarketDataType Type => Item.MarketDataId.Type;

    [Column]
    public string Name => Item.MarketDataId.Name;

    [Column]
    public DateTime LastContribution => Item.LastContribution;

    [Column]
    public string? Status => (Item as DockableViewModel)?.StatusItems.LastOrDefault()?.Message;
}
