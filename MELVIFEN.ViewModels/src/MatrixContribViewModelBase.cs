using System.Data;
using MELVIFEN.Data;

namespace MELVIFEN.ViewModels;

/// <summary>
/// A screen of the contribution window that contributes a market data laid out as a matrix: the first table of the
/// market data, whose first column names the rows and whose other columns hold a cell each. The cells are edited,
/// then the matrix is saved into the contribution set with the market data's other tables as they were read.
/// </summary>
public abstract class MatrixContribViewModelBase : DockableViewModel, IMarketDataViewModel
{
    readonly Type _cellType;
    /// <summary>
    /// The market data's tables as read, the matrix first; the currency as stored, kept when it is contributed again.
    /// </summary>
    ImmutableDataSet? _data;
    string? _ccy;

    /// <summary>
    /// A screen of the contribution window on the market data of that id in the main market (its set and date), whose
    /// cells are of that type.
    /// </summary>
    protected MatrixContribViewModelBase(ContributionViewModel parent, MarketDataId id, Type cellType) : base(parent)
    {
        _cellType = cellType;
        MarketDataId = id;
        MarketDef = new(parent.Context, parent.Context.MarketDef.MarketId);
        ContributionSet = new(() => MarketDef.Set.Value);
        ContributeCommand = CreateCommand(() => Contribute(true), CanContribute);
        ReloadCommand = new(this, () => MarketDef.Set.Value, GetMarketDate, Load, () => true);
        SaveAsCommand = new(this, () => ContributionSet.Value, GetMarketDate, Save, CanContribute);
        MarketDef.MarketChanged += (s, e) => Load(GetMarketId());
    }

    bool CanContribute() => ContributionSet.Value is not null && _data is not null;

    /// <summary>
    /// The market read.
    /// </summary>
    public MarketDefinitionViewModel MarketDef { get; }

    /// <inheritdoc/>
    public MarketDataId MarketDataId { get; }

    /// <inheritdoc/>
    public override string? Title => MarketDataId.ToString();

    /// <summary>
    /// The matrix shown: a row per row of the market data's table, its name then a cell per other column.
    /// </summary>
    public DataTable Matrix { get; } = new();

    /// <inheritdoc/>
    [Property]
    public BindableObject<MELVIFENMarketDataSet> ContributionSet { get; }

    /// <inheritdoc/>
    public DateTime LastContribution { get; private set; }

    /// <inheritdoc/>
    public Currency Ccy => MarketDataId.TryGetCurrency() ?? Currency.TryGet(_ccy)!;

    [Command(Icon = eIcon.Save)]
    public AsyncRelayCommand ContributeCommand { get; }

    [Command(Icon = eIcon.Refresh)]
    public MarketIdCommand ReloadCommand { get; }

    [Command(Icon = eIcon.Save)]
    public MarketIdCommand SaveAsCommand { get; }

    /// <inheritdoc/>
    public Market GetMarket() => MarketDef.GetMarket();

    /// <inheritdoc/>
    public MarketId GetMarketId() => MarketDef.MarketId;

    /// <inheritdoc/>
    public MarketId GetContributionMarketId() => new(ContributionSet.Value, GetMarketDate());

    /// <inheritdoc/>
    public DateTime GetMarketDate() => MarketDef.MarketDate.Date.Date;

    /// <summary>
    /// The cell of that row and column holding that value.
    /// </summary>
    protected abstract object CreateCell(string row, string column, double value);

    /// <summary>
    /// The value that a cell holds.
    /// </summary>
    protected abstract double GetValue(object cell);

    /// <summary>
    /// Reads the matrix from the market data of that market.
    /// </summary>
    protected void Load(MarketId mid)
    {
        var md = Env.DataService.QueryMarketData(mid, MarketDataId, eMarketDataInheritance.LookInAncestors);
        _data = md?.Data.ToImmutableDataSet();
        _ccy = md?.CCY;
        LastContribution = md?.Last_Update ?? default;
        Matrix.Clear();
        Matrix.Columns.Clear();
        if (_data?.Tables.FirstOrDefault() is { } table)
        {
            Matrix.TableName = table.Name;
            Matrix.Columns.Add(table.ColumnNames[0], typeof(string));
            foreach (var column in table.ColumnNames.Skip(1))
                Matrix.Columns.Add(column, _cellType);
            foreach (var row in table.Rows)
            {
                var name = row.GetField<string>(0);
                Matrix.Rows.Add([name, .. table.ColumnNames.Skip(1).Select((column, i) => CreateCell(name, column, row.GetField<double>(i + 1)))]);
            }
        }
        NotifyViewRefreshed();
    }

    /// <inheritdoc/>
    public RawMarketData CreateRawMarketData(MarketId mid)
    {
        var columns = Matrix.Columns.Cast<DataColumn>().Select(c => c.ColumnName).ToArray();
        var matrix = new ImmutableDataTable(Matrix.TableName, columns, [typeof(string), .. columns.Skip(1).Select(_ => typeof(double))],
            Matrix.Rows.Cast<DataRow>().Select(r => (object[])[r[0], .. r.ItemArray.Skip(1).Select(c => (object)GetValue(c!))]));
        return new(mid, MarketDataId, new(matrix, [.. _data!.Tables.Skip(1)]), Ccy);
    }

    /// <inheritdoc/>
    public void Contribute(bool isManualRequest) => Save(GetContributionMarketId());

    void Save(MarketId mid)
    {
        var md = CreateRawMarketData(mid).ToMELVIFENMarketData(false);
        md.CCY = _ccy ?? md.CCY;
        if (Env.DataService.SaveOneData(md))
        {
            LastContribution = md.Last_Update;
            OnPropertyChanged(nameof(LastContribution));
            AddStatus(eSeverity.Information, MELVIFEN.Data.Properties.Resources.Contribution_succeeded);
        }
        else
            AddStatus(eSeverity.Error, MELVIFEN.Data.Properties.Resources.Contribution_failed);
    }
}
