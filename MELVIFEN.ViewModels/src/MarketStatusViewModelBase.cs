using MELVIFEN.Data;

namespace MELVIFEN.ViewModels;

/// <summary>
/// The status of the market data of a market: for each market data that the market holds on its date or
/// held on the business day before, where it is found (see <see cref="MarketStatusItem"/>).
/// </summary>
public abstract class MarketStatusViewModelBase : DockableViewModel
{
    /// <summary>
    /// A status of the given container.
    /// </summary>
    protected MarketStatusViewModelBase(ContainerViewModel parent) : base(parent)
    {
        Items = new(eAction.None, eBehaviour.AllowMultipleSelection | eBehaviour.ShowAutoFilterRow, null, this);
        RefreshCommand = CreateCommand(Refresh);
    }

    /// <summary>
    /// The market whose status is shown.
    /// </summary>
    public abstract MarketId GetMarketId();

    /// <summary>
    /// The status of each market data.
    /// </summary>
    [SerializeIf(eSerializationCondition.Never)]
    public Collection<MarketStatusItem> Items { get; }

    /// <summary>
    /// Reads the status again.
    /// </summary>
    [Command(Icon = eIcon.Refresh)]
    public AsyncRelayCommand RefreshCommand { get; }

    void Refresh()
    {
        var mid = GetMarketId();
        var ids = Env.DataService.QueryMarketDataList(mid, string.Empty, true)
            .Union(Env.DataService.QueryMarketDataList(mid with { Date = Calendar.WE.GetPreviousBusinessDay(mid.Date) }, string.Empty, true));
        Items.Set(ids.Select(id => GetStatus(mid, id)).OrderByDescending(i => i.Status == eSeverity.Error).ThenBy(i => i.Id.Type).ThenBy(i => i.Id.Name));
        NotifyViewRefreshed();
    }

    /// <summary>
    /// Where the market data of the id is found for the market.
    /// </summary>
    static MarketStatusItem GetStatus(MarketId mid, MarketDataId id)
    {
        var md = Env.DataService.QueryMarketData(mid, id, eMarketDataInheritance.LookInAncestorsAndPastDates);
        if (md is null)
            return new(id, eSeverity.Error, null, null, 0, null);

        var isFallback = md.Set_ != mid.Set.Set_ || md.Date != mid.Date;
        var lag = md.Date < mid.Date ? Calendar.WE.GetBusinessDays(md.Date.AddDays(1), mid.Date).Count() : 0;
        return new(id, isFallback ? eSeverity.Warning : eSeverity.Success, md.Date, md.Set_, lag, DateTime.UtcNow - md.Last_Update);
    }

    /// <summary>
    /// Reports on the view model each market data of the ids that the market lacks; with warnings, those it
    /// takes from a parent set or an earlier date too.
    /// </summary>
    public static void CheckStatus(DockableViewModel vm, Market market, IEnumerable<MarketDataId> ids, bool warnings)
    {
        foreach (var item in ids.Distinct().Select(id => GetStatus(market.Id, id)))
        {
            if (item.Status == eSeverity.Error)
                vm.AddStatus(eSeverity.Error, $"{item.Id}: missing in {market}");
            else if (warnings && item.Status == eSeverity.Warning)
                vm.AddStatus(eSeverity.Warning, $"{item.Id}: taken from {item.Value}, {item.Date:yyyy-MM-dd}");
        }
    }
}
