using System.Data;

namespace MELVIFEN.ViewModels;

/// <summary>
/// A market data analysis grid of a <see cref="MarketDataAnalysisViewModel"/> window: rows headed by what
/// they analyse (a product, a tenor, a date...), number cells (<see cref="DataItem"/>) calculated on the
/// market chosen by MarketName (less the base market when SubtractBase), and the value analysis that scores
/// the cells.
/// </summary>
public abstract class MDAnalysisViewModelBase : DockableViewModel
{
    protected MDAnalysisViewModelBase(MarketDataAnalysisViewModel parent) : base(parent)
    {
        Parent_ = parent;
        MarketName = new BindableObject<string>(() => "Base", () => parent.AdditionalMarkets.Items.Select(s => s.Name).Prepend("Base").ToFrozenOrderedSet(), refreshOnLoad: false);
        SubtractBase = new BindableObject<bool>(false);
        AutoRefresh = new BindableObject<bool>(true);
        IsChart = new BindableObject<bool>(false);
        HistoricalChartInToolTip = new BindableObject<bool>(false);
        ValueAnalysis = new ValueAnalysisViewModel(this);
        RefreshCommand = CreateCommand(Refresh);
    }

    /// <summary>
    /// The window the grid is in.
    /// </summary>
    [Parent]
    public MarketDataAnalysisViewModel Parent_ { get; }

    /// <summary>
    /// The market the cells are calculated on: "Base" or an additional market's name.
    /// </summary>
    [Property(ToolTip = "TT_MarketName")]
    public BindableObject<string> MarketName { get; }

    /// <summary>
    /// Shows each cell as its value on the chosen market less its value on the base market.
    /// </summary>
    [Property]
    public BindableObject<bool> SubtractBase { get; }

    /// <summary>
    /// Calculates the grid again when a row changes.
    /// </summary>
    [Property]
    public BindableObject<bool> AutoRefresh { get; }

    /// <summary>
    /// Whether the grid is calculated for a chart (a copy that a chart reads), not shown.
    /// </summary>
    [Property]
    public BindableObject<bool> IsChart { get; }

    /// <summary>
    /// Shows a cell's history in its tooltip.
    /// </summary>
    [Property]
    public BindableObject<bool> HistoricalChartInToolTip { get; }

    /// <summary>
    /// The scores of the cells, saved with the grid (not with a copy of its preferences).
    /// </summary>
    [SerializeIf(eSerializationCondition.ExceptPreferences)]
    public ValueAnalysisViewModel ValueAnalysis { get; }

    /// <summary>
    /// The definition of the market chosen by MarketName.
    /// </summary>
    public MarketDefinitionViewModel ActiveMarketDef => Parent_.GetMarketDefinitions(MarketName.Value)[0];

    /// <summary>
    /// The format of the cells whose column gives none.
    /// </summary>
    public virtual eFormat Format { get; protected set; } = eFormat.N4;

    /// <summary>
    /// Whether the user may add rows (and edit their headers).
    /// </summary>
    public virtual bool CanAddRows => false;

    private DataTable? _Grid;
    /// <summary>
    /// The grid, built and calculated by <see cref="Refresh"/>.
    /// </summary>
    public DataTable? Grid
    {
        get => _Grid;
        protected set => SetValue(ref _Grid, value);
    }

    public AsyncRelayCommand RefreshCommand { get; }

    /// <summary>
    /// Builds the grid, calculates its cells and scores them.
    /// </summary>
    public void Refresh()
    {
        var grid = BuildGrid();
        CalculateDataTable(grid);
        if (ValueAnalysis.Items.Count > 0)
            ValueAnalysis.Calculate(grid);
        Grid = grid;
        NotifyViewRefreshed();
    }

    /// <summary>
    /// The empty grid: its columns and its rows' headers.
    /// </summary>
    protected abstract DataTable BuildGrid();

    /// <summary>
    /// Adds the grid's rows, through <see cref="CreateRow"/>.
    /// </summary>
    protected abstract void BuildRows(DataTable dt);

    /// <summary>
    /// Adds a row headed by header, with empty cells.
    /// </summary>
    protected abstract DataRow CreateRow(DataTable dt, object header);

    /// <summary>
    /// Calculates the cells of the grid.
    /// </summary>
    protected abstract void CalculateDataTable(DataTable dt);

    /// <summary>
    /// What heads the row: its first field.
    /// </summary>
    protected virtual object GetRowHeader(DataRow row) => row[0];

    /// <summary>
    /// The market data the grid reads from the market.
    /// </summary>
    public abstract IEnumerable<MarketDataId> GetRequiredMarketData(Market market);

    /// <summary>
    /// What the rows share, worked out once per market before they are calculated; none by default.
    /// </summary>
    public virtual object? PreCalculateTable(Market market, PricingParams pricingParams) => null;

    /// <summary>
    /// What the cells of a row share, worked out once per row.
    /// </summary>
    protected abstract object PreCalculateRow(object row, Market market, PricingParams? pricingParams, object? tableParam);

    /// <summary>
    /// The value of the cell of the column in the row.
    /// </summary>
    public abstract double CalculateCell(object row, string column, Market market, PricingParams? pricingParams, object? param);

    /// <summary>
    /// The value of the column for the row of the date.
    /// </summary>
    public abstract double CalculateForward(DateTime date, string column, Market market, PricingParams pricingParams, object tableParam);

    /// <summary>
    /// The value of one cell on the market, its row and table worked out for it alone.
    /// </summary>
    public virtual double RefreshOneCell(Market market, PricingParams pricingParams, object row, string column)
    {
        var tableParam = PreCalculateTable(market, pricingParams);
        return CalculateCell(row, column, market, pricingParams, PreCalculateRow(row, market, pricingParams, tableParam));
    }

    /// <summary>
    /// The cell's value under each measure of the grid (one column per member of its IHasSeveralMeasures
    /// enum), on the market chosen by MarketName, a measure that gives no value (double.MinValue or MaxValue) left
    /// empty; no column when the grid has one measure.
    /// </summary>
    public DataTable GetMeasuresTable(DataItem item)
    {
        var table = new DataTable(item.Column);
        var measures = GetType().GetInterfaces().FirstOrDefault(i => i.IsGenericType && i.GetGenericTypeDefinition() == typeof(IHasSeveralMeasures<>));
        if (measures is null)
            return table;
        var market = ActiveMarketDef.GetMarket();
        var pricingParams = GetPricingParams();
        var row = GetRowHeader(item.Row);
        var param = PreCalculateCellParam(row, market, pricingParams, PreCalculateTable(market, pricingParams));
        var calculateCell = measures.GetMethod(nameof(IHasSeveralMeasures<eFormat>.CalculateCell))!;
        var values = Enum.GetValues(measures.GetGenericArguments()[0]).Cast<object>().ToArray();
        foreach (var measure in values)
            table.Columns.Add(measure.ToString(), typeof(double));
        table.Rows.Add([.. values.Select(m => calculateCell.Invoke(this, [m, row, item.Column, market, pricingParams, param]) is var v and not (double.MinValue or double.MaxValue) ? v : DBNull.Value)]);
        return table;
    }

    /// <summary>
    /// What a cell of the row is calculated from: the row's own worked out parameters.
    /// </summary>
    protected virtual object? PreCalculateCellParam(object row, Market market, PricingParams pricingParams, object? tableParam) =>
        PreCalculateRow(row, market, pricingParams, tableParam);

    /// <summary>
    /// The pricing parameters the cells are calculated with.
    /// </summary>
    protected virtual PricingParams GetPricingParams() => PricingParams.Default;

    /// <summary>
    /// The error of the value typed in the column, or null when it is accepted.
    /// </summary>
    public virtual string? ValidateColumn(string column, object value) => null;

    /// <summary>
    /// A row added or edited: the grid is calculated again when AutoRefresh.
    /// </summary>
    protected void Grid_RowChanged(object sender, DataRowChangeEventArgs e)
    {
        if (AutoRefresh.Value && e.Action is DataRowAction.Add or DataRowAction.Change)
            CalculateDataTable((DataTable)sender);
    }
}
