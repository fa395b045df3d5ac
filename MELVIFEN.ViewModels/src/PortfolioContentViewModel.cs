using MELVIFEN.Data;

namespace MELVIFEN.ViewModels;

/// <summary>
/// The content of the window's portfolio: its deals, or with a granularity (by book...), one line
/// per group of deals with their notionals added up.
/// </summary>
[ViewModel(Category = eViewModelCategory.PortfolioTools, Title = "PortfolioContent", Icon = eIcon.PivotTable)]
public sealed class PortfolioContentViewModel : DockableViewModel
{
    public PortfolioContentViewModel(PortfolioViewModel parent) : base(parent) => RefreshCommand = CreateCommand(Refresh);

    /// <summary>
    /// The deal fields that the lines are kept by; Deal: one line per deal.
    /// </summary>
    [Property]
    public BindableObject<eDealGranularity> Granularity { get; } = new(eDealGranularity.Deal);

    /// <summary>
    /// The lines shown.
    /// </summary>
    public MELVIFENDeal[] Content { get; private set; } = [];

    [Command]
    public AsyncRelayCommand RefreshCommand { get; }

    /// <summary>
    /// Loads the window's portfolio and makes its lines at the granularity.
    /// </summary>
    void Refresh()
    {
        var window = (PortfolioViewModel)Parent!;
        window.Load();
        var granularity = Granularity.Value;
        Content = granularity == eDealGranularity.Deal ? window.Deals : window.Deals.GroupBy(d => granularity.GetKey(d)).Select(group =>
        {
            var line = granularity.Project(group.First());
            line.Notional = group.Sum(d => d.Notional);
            return line;
        }).ToArray();
        OnPropertyChanged(nameof(Content));
        NotifyViewRefreshed();
    }
}
