using DevExpress.Data.Filtering;
using MELVIFEN.Data;

namespace MELVIFEN.ViewModels;

/// <summary>
/// The close of the market, as the program's Contribute Market window shows it: today's market data
/// of a live set (RefreshCommand reads them again), which CloseCommand saves in a close set as that
/// set's data of today.
/// </summary>
[ViewModel(Title = "Contribute Market")]
public sealed class CloseMarketViewModel : DockableViewModel
{
    static CloseMarketViewModel? _instance;

    /// <summary>
    /// The program's one, in the main view model.
    /// </summary>
    public static CloseMarketViewModel Instance => _instance ??= new(MainViewModel.Instance);

    CloseMarketViewModel(ContainerViewModel parent) : base(parent)
    {
        LiveSet = new(() => Sets().FirstOrDefault(s => s.IsLive)!, () => Sets().Where(s => s.IsLive).ToFrozenOrderedSet());
        CloseSet = new(() => Sets().FirstOrDefault(s => !s.IsLive)!, () => Sets().Where(s => !s.IsLive).ToFrozenOrderedSet());
        MarketData = new(eAction.Remove, eBehaviour.AllowMultipleSelection, null, this);
        RefreshCommand = CreateCommand(Refresh);
        CloseCommand = CreateCommand(Close, () => MarketData.Count > 0 && CloseSet.Value is not null);
    }

    static MELVIFENMarketDataSet[] Sets() => Env.DataService.GetAllData<MELVIFENMarketDataSet>();

    [Property]
    public BindableObject<MELVIFENMarketDataSet> LiveSet { get; }

    [Property]
    public BindableObject<MELVIFENMarketDataSet> CloseSet { get; }

    public Collection<MELVIFENMarketData> MarketData { get; }

    [Command]
    public AsyncRelayCommand RefreshCommand { get; }

    [Command]
    public AsyncRelayCommand CloseCommand { get; }

    void Refresh()
    {
        LiveSet.Refresh();
        CloseSet.Refresh();
        var live = LiveSet.Value;
        MarketData.Set(live is null ? [] : Env.DataService.GetFilteredData<MELVIFENMarketData>(CriteriaOperator.And(
            new BinaryOperator(nameof(MELVIFENMarketData.SuperSet), live.SuperSet),
            new BinaryOperator(nameof(MELVIFENMarketData.Set_), live.Set_),
            new BinaryOperator(nameof(MELVIFENMarketData.Date), DateTime.Today))));
    }

    void Close()
    {
        var close = CloseSet.Value;
        Env.DataService.SaveData(MarketData.Select(md => new MELVIFENMarketData
        {
            SuperSet = close.SuperSet, Set_ = close.Set_, Date = md.Date, Name = md.Name, Type = md.Type,
            CCY = md.CCY, Data = md.Data, Provider = md.Provider, Last_Update = DateTime.Now
        }).ToList());
    }
}
