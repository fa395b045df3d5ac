using System.Data;
using MELVIFEN.Data;

namespace MELVIFEN.ViewModels;

/// <summary>
/// A screen of market data of the market that its definition names, shown as tables that the user edits,
/// then saves into the contribution set.
/// </summary>
public abstract class MarketDataViewModelBase : DockableViewModel, IHasMarketDef, IHasMarket
{
    /// <summary>
    /// A screen of the given container, on the set and date of its program's main market.
    /// </summary>
    protected MarketDataViewModelBase(ContainerViewModel parent) : base(parent)
    {
        MarketDef = new(parent.Context, parent.Context.MarketDef.MarketId);
        ContributionSet = new(() => MarketDef.Set.Value);
        ReloadCommand = new(this, () => MarketDef.Set.Value, GetMarketDate, Load, () => true);
        SaveCommand = CreateCommand(() => Contribute(true), CanSave);
        SaveAsCommand = new(this, () => ContributionSet.Value, GetMarketDate, Save, CanSave);
        MarketDef.MarketChanged += (s, e) => Load(MarketDef.MarketId);
    }

    bool CanSave() => Data.Tables.Count != 0 && ContributionSet.Value is not null;

    /// <inheritdoc/>
    public MarketDefinitionViewModel MarketDef { get; }

    /// <summary>
    /// The set the data are saved into, the market's set by default.
    /// </summary>
    [Property]
    public BindableObject<MELVIFENMarketDataSet> ContributionSet { get; }

    /// <summary>
    /// The type of the market data shown.
    /// </summary>
    public abstract string Type { get; }

    /// <summary>
    /// The name of the market data shown.
    /// </summary>
    public abstract string Name { get; }

    /// <summary>
    /// The tables shown, as the user edits them.
    /// </summary>
    public DataSet Data { get; private set; } = new();

    /// <summary>
    /// Reads the market data of a market, the screen's by default.
    /// </summary>
    [Command(Icon = eIcon.Refresh)]
    public MarketIdCommand ReloadCommand { get; }

    /// <summary>
    /// Saves the tables into the contribution set, as data of the market date.
    /// </summary>
    [Command(Icon = eIcon.Save)]
    public AsyncRelayCommand SaveCommand { get; }

    /// <summary>
    /// Saves the tables into a market, the contribution set on the market date by default.
    /// </summary>
    [Command(Icon = eIcon.Save)]
    public MarketIdCommand SaveAsCommand { get; }

    /// <summary>
    /// When the market data shown were last contributed (their last update).
    /// </summary>
    public DateTime LastContribution { get; protected set; }

    /// <inheritdoc/>
    public Market GetMarket() => MarketDef.GetMarket();

    /// <summary>
    /// The market the screen reads.
    /// </summary>
    public MarketId GetMarketId() => MarketDef.MarketId;

    /// <summary>
    /// The market the screen saves into: the contribution set on the market date.
    /// </summary>
    public MarketId GetContributionMarketId() => new(ContributionSet.Value, GetMarketDate());

    /// <summary>
    /// The market date.
    /// </summary>
    public DateTime GetMarketDate() => MarketDef.MarketDate.Date.Date;

    /// <summary>
    /// Saves the tables into the contribution market.
    /// </summary>
    public void Contribute(bool isManualRequest) => Save(GetContributionMarketId());

    /// <summary>
    /// The raw market data that the tables make in the given market.
    /// </summary>
    public RawMarketData CreateRawMarketData(MarketId mid) => new(mid, CreateMarketData(mid.Set, mid.Date, Serialize(Data)));

    /// <summary>
    /// The stored market data of the market, null when it holds none.
    /// </summary>
    protected abstract MELVIFENMarketData? Query(MarketId mid);

    /// <summary>
    /// The entity that stores the tables in the given set and date.
    /// </summary>
    protected abstract MELVIFENMarketData CreateMarketData(MELVIFENMarketDataSet set, DateTime date, string data);

    void Load(MarketId mid)
    {
        var md = Query(mid);
        Data = md is null ? new DataSet() : ToDataSet(md.Data.ToImmutableDataSet());
        LastContribution = md?.Last_Update ?? default;
        OnPropertyChanged(nameof(Data));
        NotifyViewRefreshed();
    }

    void Save(MarketId mid)
    {
        var md = CreateMarketData(mid.Set, mid.Date, Serialize(Data));
        if (Env.DataService.SaveOneData(md))
        {
            LastContribution = md.Last_Update;
            AddStatus(eSeverity.Information, MELVIFEN.Data.Properties.Resources.Contribution_succeeded);
        }
        else
            AddStatus(eSeverity.Error, MELVIFEN.Data.Properties.Resources.Contribution_failed);
    }

    static DataSet ToDataSet(ImmutableDataSet data)
    {
        var ds = new DataSet();
        foreach (var table in data.Tables)
        {
            var dt = ds.Tables.Add(table.Name);
            for (int i = 0; i < table.ColumnNames.Length; i++)
                dt.Columns.Add(table.ColumnNames[i], table.TableInfo.ColumnTypes[i]);
            foreach (var row in table.Rows)
                dt.Rows.Add(row.ItemArray.Select((c, i) => c is string s && dt.Columns[i].DataType != typeof(string) ? (string.IsNullOrEmpty(s) ? DBNull.Value : s) : c).ToArray());
        }
        return ds;
    }

    /// <summary>
    /// The text that the data service stores, as ImmutableDataSet writes it.
    /// </summary>
    static string Serialize(DataSet data) => string.Join("|", data.Tables.Cast<DataTable>().SelectMany(t =>
        new[] { "Table;" + t.TableName, string.Join(";", t.Columns.Cast<DataColumn>().Select(c => c.ColumnName)) }
            .Concat(t.Rows.Cast<DataRow>().Where(r => r.RowState != DataRowState.Deleted).Select(r => string.Join(";", r.ItemArray.Select(c => c is null or DBNull ? string.Empty : c.Serialize()))))));
}
