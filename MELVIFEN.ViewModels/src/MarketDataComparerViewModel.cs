using MELVIFEN.Data;

namespace MELVIFEN.ViewModels;

/// <summary>
/// Compares the market data of a type in two markets (a set and a date each, the day before and the day by
/// default), as each market reads them: each cell held differently makes an item.
/// </summary>
[ViewModel(Category = eViewModelCategory.Tools, ToolTip = "Compare the market data of two markets")]
public sealed class MarketDataComparerViewModel : DockableViewModel
{
    /// <summary>
    /// A comparer of the given container.
    /// </summary>
    public MarketDataComparerViewModel(ContainerViewModel parent) : base(parent)
    {
        Type = new(eMarketDataType.Yield_Curve);
        Set1 = new(() => Sets().FirstOrDefault()!, () => Sets().ToFrozenOrderedSet());
        Date1 = new(() => DateTime.Today.AddDays(-1), () => DateTime.Today.AddDays(-1));
        Set2 = new(() => Set1.Value, () => Sets().ToFrozenOrderedSet());
        Date2 = new(() => DateTime.Today, () => DateTime.Today);
        Items = new(eAction.None, eBehaviour.AllowMultipleSelection | eBehaviour.ShowAutoFilterRow, null, this);
        RunCommand = CreateCommand(Run, () => Set1.Value is not null && Set2.Value is not null);
    }

    /// <summary>
    /// The type of the market data compared.
    /// </summary>
    [Property]
    public BindableObject<eMarketDataType> Type { get; }

    static MELVIFENMarketDataSet[] Sets() => Env.DataService.GetAllData<MELVIFENMarketDataSet>();

    /// <summary>
    /// The set of the first market.
    /// </summary>
    [Property]
    public BindableObject<MELVIFENMarketDataSet> Set1 { get; }

    /// <summary>
    /// The date of the first market.
    /// </summary>
    [Property]
    public BindableDate Date1 { get; }

    /// <summary>
    /// The set of the second market.
    /// </summary>
    [Property]
    public BindableObject<MELVIFENMarketDataSet> Set2 { get; }

    /// <summary>
    /// The date of the second market.
    /// </summary>
    [Property]
    public BindableDate Date2 { get; }

    /// <summary>
    /// The cells that differ.
    /// </summary>
    [SerializeIf(eSerializationCondition.Never)]
    public Collection<MarketDataComparerItem> Items { get; }

    /// <summary>
    /// Compares the markets.
    /// </summary>
    [Command(Icon = eIcon.Play, Order = 0)]
    public AsyncRelayCommand RunCommand { get; }

    void Run()
    {
        var cells1 = Read(new MarketId(Set1.Value, Date1.Date.Date));
        var cells2 = Read(new MarketId(Set2.Value, Date2.Date.Date));
        Items.Set(cells1.Keys.Union(cells2.Keys)
            .Select(k => new MarketDataComparerItem(Type.Value, k.Name, k.Table, k.Row, k.Column, cells1.GetValueOrDefault(k), cells2.GetValueOrDefault(k)))
            .Where(item => !Equals(item.Value1, item.Value2)));
        NotifyViewRefreshed();
    }

    /// <summary>
    /// The cells of the market data of the type that the market reads, by market data, table, row (its text cells
    /// together) and column; the text cells are the row's key, not cells compared.
    /// </summary>
    Dictionary<(string Name, string Table, string Row, string Column), object?> Read(MarketId mid)
    {
        var ids = Env.DataService.QueryMarketDataList(mid, string.Empty, true).Where(id => id.Type == Type.Value);
        var cells = new Dictionary<(string, string, string, string), object?>();
        foreach (var md in Env.DataService.QueryMultiMarketData(mid, ids, eMarketDataInheritance.LookInAncestors))
            foreach (var table in md.Data.ToImmutableDataSet().Tables)
                foreach (var row in table.Rows)
                    for (var j = 0; j < table.ColumnNames.Length; j++)
                        if (row[j] is not string)
                            cells[(md.Name, table.Name, string.Join(" ", row.ItemArray.OfType<string>()), table.ColumnNames[j])] = row[j];
        return cells;
    }
}
