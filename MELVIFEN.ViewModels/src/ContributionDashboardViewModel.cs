using MELVIFEN.Data.Properties;

namespace MELVIFEN.ViewModels;

/// <summary>
/// The dashboard of a contribution window: a row per market data screen of the window, with when it was last
/// contributed; a double-click on a row shows its screen.
/// </summary>
[ViewModel(Category = eViewModelCategory.ContributionTools, ToolTip = nameof(Resources.TT_ContributionDashboardViewModel))]
public sealed class ContributionDashboardViewModel : DockableViewModel
{
    public ContributionDashboardViewModel(ContributionViewModel parent) : base(parent)
    {
        Items = new(eAction.None, eBehaviour.None, null, this);
        RefreshCommand = CreateCommand(() => Items.Set(parent.Children.OfType<IMarketDataViewModel>().Select(c => new ContributionDashboardItem(c))));
    }

    public Collection<ContributionDashboardItem> Items { get; }

    [Command(Icon = eIcon.Refresh)]
    public AsyncRelayCommand RefreshCommand { get; }
}
