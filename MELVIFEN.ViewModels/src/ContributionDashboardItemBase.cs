namespace MELVIFEN.ViewModels;

/// <summary>
/// A row of a contribution dashboard: the contribution screen that it stands for.
/// </summary>
public abstract class ContributionDashboardItemBase : ViewModelBase
{
    /// <summary>
    /// A row standing for the given contribution screen.
    /// </summary>
    protected ContributionDashboardItemBase(IMarketDataViewModel item) => Item = item;

    /// <summary>
    /// The contribution screen.
    /// </summary>
    [Column(IsBrowsable = false)]
    public IMarketDataViewModel Item { get; }
}
