using System.Data;
using MELVIFEN.Data;

namespace MELVIFEN.ViewModels;

/// <summary>
/// A screen of market data of the market that its definition names, shown as tables that the user edits,
/// then saves into the contribution set.
/// </summary>
public abstract class MarketDataViewModelBase : DockableViewModel, IHasMarketDef
{
    /// <summary>
    /// A screen of the given container, on a market of its program.
    /// </summary>
    protected MarketDataViewModelBase(ContainerViewModel parent) : base(parent)
    {
        MarketDef = new(parent.Context);
        ContributionSet = new(() => MarketDef.Set.Value);
        ReloadCommand = CreateCommand(Reload);
        SaveCommand = CreateCommand(Save, () => Data.Tables.Count != 0 && ContributionSet.Value is not null);
        MarketDef.MarketChanged += (s, e) => Reload();
    }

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
    /// Reads the market data again.
    /// </summary>
    [Command(Icon = eIcon.Refresh)]
    public AsyncRelayCommand ReloadCommand { get; }

    /// <summary>
    /// Saves the tables into the contribution set, as data of the market date.
    /// </summary>
    [Command(Icon = eIcon.Save)]
    public AsyncRelayCommand SaveCommand { get; }

    /// <summary>
    /// The stored market data of the market, null when it holds none.
    /// </summary>
    protected abstract MELVIFENMarketData? Query(MarketId mid);

    /// <summary>
    /// The entity that stores the tables in the given set and date.
    /// </summary>
    protected abstract MELVIFENMarketData CreateMarketData(MELVIFENMarketDataSet set, DateTime date, string data);

    void Reload()
    {
        var md = Query(MarketDef.MarketId);
        Data = md is null ? new DataSet() : ToDataSet(md.Data.ToImmutableDataSet());
        OnPropertyChanged(nameof(Data));
        NotifyViewRefreshed();
    }

    void Save()
    {
        var set = ContributionSet.Value;
        if (Env.DataService.SaveOneData(CreateMarketData(set, MarketDef.MarketId.Date, Serialize(Data))))
            AddStatus(eSeverity.Information, MELVIFEN.Data.Properties.Resources.Contribution_succeeded);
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
