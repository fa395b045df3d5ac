using MELVIFEN.Data;

namespace MELVIFEN.ViewModels;

/// <summary>
/// Compares the market data of two market sets on a date: each market data that one set holds and the
/// other does not, or holds with other data, makes an item.
/// </summary>
[ViewModel(Category = eViewModelCategory.Tools, ToolTip = "Compare the market data of two market sets")]
public sealed class MarketSetComparerViewModel : DockableViewModel
{
    /// <summary>
    /// A comparer of the given container.
    /// </summary>
    public MarketSetComparerViewModel(ContainerViewModel parent) : base(parent)
    {
        Set1 = new(() => Sets().FirstOrDefault()!, () => Sets().ToFrozenOrderedSet());
        Set2 = new(() => Sets().Skip(1).FirstOrDefault()!, () => Sets().ToFrozenOrderedSet());
        Date = new(() => DateTime.Today, () => DateTime.Today);
        Items = new(eAction.None, eBehaviour.AllowMultipleSelection | eBehaviour.ShowAutoFilterRow, null, this);
        RunCommand = CreateCommand(Run, () => Set1.Value is not null && Set2.Value is not null);
    }

    static MELVIFENMarketDataSet[] Sets() => Env.DataService.GetAllData<MELVIFENMarketDataSet>();

    /// <summary>
    /// The first set.
    /// </summary>
    [Property]
    public BindableObject<MELVIFENMarketDataSet> Set1 { get; }

    /// <summary>
    /// The second set.
    /// </summary>
    [Property]
    public BindableObject<MELVIFENMarketDataSet> Set2 { get; }

    /// <summary>
    /// The date of the market data compared.
    /// </summary>
    [Property]
    public BindableDate Date { get; }

    /// <summary>
    /// The market data that differ.
    /// </summary>
    [SerializeIf(eSerializationCondition.Never)]
    public Collection<MarketSetComparerItem> Items { get; }

    /// <summary>
    /// Compares the sets.
    /// </summary>
    [Command(Icon = eIcon.Play, Order = 0)]
    public AsyncRelayCommand RunCommand { get; }

    void Run()
    {
        var data1 = Read(Set1.Value);
        var data2 = Read(Set2.Value);
        Items.Set(data1.Keys.Union(data2.Keys).OrderBy(id => id.Type).ThenBy(id => id.Name)
            .Select(id => new MarketSetComparerItem(id.Type, id.Name, data1.GetValueOrDefault(id), data2.GetValueOrDefault(id)))
            .Where(item => item.Data1 != item.Data2));
        NotifyViewRefreshed();
    }

    /// <summary>
    /// The data of the set's own market data on the date, by id.
    /// </summary>
    Dictionary<MarketDataId, string> Read(MELVIFENMarketDataSet set)
    {
        var mid = new MarketId(set, Date.Date.Date);
        var ids = Env.DataService.QueryMarketDataList(mid, string.Empty, false);
        return Env.DataService.QueryMultiMarketData(mid, ids, eMarketDataInheritance.None).ToDictionary(md => new MarketDataId(md.Type, md.Name), md => md.Data);
    }
}
