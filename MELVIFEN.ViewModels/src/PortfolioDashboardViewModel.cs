namespace MELVIFEN.ViewModels;

/// <summary>
/// The dashboard of a portfolio window: a line per other screen of the window, hidden ones too.
/// </summary>
[ViewModel(Category = eViewModelCategory.PortfolioTools, Title = "PortfolioDashboard", Icon = eIcon.PivotTable)]
public sealed class PortfolioDashboardViewModel : DockableViewModel
{
    public PortfolioDashboardViewModel(PortfolioViewModel parent) : base(parent)
    {
        Items = new(eAction.None, eBehaviour.None, null, this);
        RefreshCommand = CreateCommand(() => Items.Set(((PortfolioViewModel)Parent!).Children.Where(c => c != this).Select(c => new PortfolioDashboardItem(c))));
    }

    public Collection<PortfolioDashboardItem> Items { get; }

    [Command]
    public AsyncRelayCommand RefreshCommand { get; }
}
