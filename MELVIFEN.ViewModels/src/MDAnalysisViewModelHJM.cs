using System.Data;

namespace MELVIFEN.ViewModels;

/// <summary>
/// A calibration grid of the HJM simulation model: one row per expiry tenor (<see cref="_rows"/>), one column per
/// underlying, each cell comparing the model with the market. On each market it is first asked for (the grid's, a
/// score's), the model is calibrated (<see cref="_model"/>) to the market's volatilities of the assets that
/// <see cref="GetAssets"/> gives, at the rows' expiries up to <see cref="MaxDate"/>; rows the user adds are calculated
/// on the model as calibrated.
/// </summary>
public abstract class MDAnalysisViewModelHJM : MDAnalysisViewModelBase
{
    protected MDAnalysisViewModelHJM(MarketDataAnalysisViewModel parent) : base(parent)
    {
        Color = new BindableObject<string>("Blue");
        Deal = new BindableObject<string>(string.Empty);
        ModelParams = new HJMModelParamsViewModel();
        MaxDate = new BindableObject<Tenor>(new Tenor("30Y"));
        _model = new(market => SimulationModel.Calibrate(market, GetAssets(), _rows.Select(Tenor.Parse).Where(t => t.GetDate(market.PricingDate) <= MaxDate.Value.GetDate(market.PricingDate))));
    }

    /// <summary>
    /// The model calibrated on each market, when first asked for.
    /// </summary>
    protected Cache<Market, SimulationModel> _model;

    /// <summary>
    /// The headers of the grid's rows: expiry tenors, which are the calibration expiries.
    /// </summary>
    protected IReadOnlyList<string> _rows = [];

    /// <summary>
    /// Set when the model must be calibrated again at the next calculation.
    /// </summary>
    protected bool _recalibrationRequired = true;

    /// <summary>
    /// Set when the grid's columns or format no longer fit its fields; the next Refresh builds the grid again and
    /// clears it.
    /// </summary>
    protected bool _rebuildGridRequired;

    bool _calculating;

    /// <summary>
    /// The colour of the grid in the window; only the calculation order names it.
    /// </summary>
    [Property]
    public BindableObject<string> Color { get; }

    /// <summary>
    /// The deal the grid is opened for, by id; none by default, and only the calculation order names it.
    /// </summary>
    [Property]
    public BindableObject<string> Deal { get; }

    /// <summary>
    /// The parameters of the model calibrated.
    /// </summary>
    public HJMModelParamsViewModel ModelParams { get; }

    /// <summary>
    /// The last expiry the model is calibrated to, from the pricing date.
    /// </summary>
    [Property]
    public BindableObject<Tenor> MaxDate { get; }

    /// <summary>
    /// The key of the screen's documentation page.
    /// </summary>
    public string? Doc { get; protected set; }

    /// <summary>
    /// What the grid lets the user do.
    /// </summary>
    protected abstract eMDABehaviour Behaviour { get; }

    public override bool CanAddRows => Behaviour.HasFlag(eMDABehaviour.CanAddRows);

    /// <summary>
    /// The assets the model is calibrated on (currencies give the FX pairs between them).
    /// </summary>
    protected abstract IEnumerable<IAsset> GetAssets();

    protected void SetRecalibrationRequired(object? sender, EventArgs e) => _recalibrationRequired = true;

    protected void SetRecalibrationAndRebuildGridRequired(object? sender, EventArgs e) => _recalibrationRequired = _rebuildGridRequired = true;

    /// <summary>
    /// The grid: a header column (edited only when rows can be added), one column of cells per name, one row per
    /// header (the rows' by default).
    /// </summary>
    protected DataTable BuildGrid(string headerName, Type headerType, IEnumerable<string> columns, IEnumerable<object>? rows = null)
    {
        var dt = new DataTable(ToString());
        var header = dt.Columns.Add(headerName, headerType);
        header.ExtendedProperties[eExtendedProperty.IsReadOnly] = true;
        if (CanAddRows)
            header.ExtendedProperties[eExtendedProperty.AllowEdit] = true;
        foreach (var column in columns)
            dt.Columns.Add(column, typeof(DataItem));
        BuildRows(dt, rows ?? _rows);
        dt.RowChanged += Grid_RowChanged;
        _rebuildGridRequired = false;
        return dt;
    }

    protected override void BuildRows(DataTable dt) => BuildRows(dt, _rows);

    void BuildRows(DataTable dt, IEnumerable<object> rows)
    {
        foreach (var row in rows)
            CreateRow(dt, row);
    }

    protected override DataRow CreateRow(DataTable dt, object header)
    {
        var row = dt.NewRow();
        row[0] = header;
        AddCells(row);
        dt.Rows.Add(row);
        return row;
    }

    /// <summary>
    /// Gives a cell to each column of the row that has none (a row the user added).
    /// </summary>
    void AddCells(DataRow row)
    {
        for (var j = 1; j < row.Table.Columns.Count; j++)
            if (row[j] is not DataItem)
                row[j] = new DataItem(this, row, row.Table.Columns[j].ColumnName, Format);
    }

    public override IEnumerable<MarketDataId> GetRequiredMarketData(Market market)
    {
        var assets = GetAssets().ToArray();
        var currencies = assets.OfType<Currency>().ToArray();
        for (var i = 0; i < currencies.Length; i++)
            for (var j = i + 1; j < currencies.Length; j++)
                if (FX.Get(currencies[i], currencies[j]) is { HasVolatility: true } fx)
                    yield return fx.VolatilityId;
        foreach (var asset in assets)
        {
            if (asset is AssetUnderlyingBase underlying)
                yield return underlying.VolatilityId;
            else if (asset is InflationIndex index)
                yield return index.CPIVolatilityId;
        }
    }

    /// <summary>
    /// Nothing is shared by the cells of a row by default.
    /// </summary>
    protected override object PreCalculateRow(object row, Market market, PricingParams? pricingParams, object? tableParam) => null!;

    public override double CalculateForward(DateTime date, string column, Market market, PricingParams pricingParams, object tableParam) =>
        throw new NotSupportedException($"{GetType().Name} draws no forwards");

    /// <summary>
    /// Calibrates the model on each market (again when required), then calculates each cell on the chosen market
    /// (less the base market when SubtractBase).
    /// </summary>
    protected override void CalculateDataTable(DataTable dt)
    {
        if (_calculating)
            return;
        _calculating = true;
        try
        {
            var pricingParams = GetPricingParams();
            var markets = Parent_.GetMarkets(MarketName.Value, SubtractBase.Value);
            foreach (var market in markets)
                market.PreloadMarketData(GetRequiredMarketData(market), true, true);
            if (_recalibrationRequired)
                _model.Clear();
            _recalibrationRequired = false;

            foreach (DataRow row in dt.Rows)
                AddCells(row);
            ParallelOrNot.For(0, dt.Rows.Count, i =>
            {
                var row = dt.Rows[i];
                var header = GetRowHeader(row);
                var param = markets.Select(m => PreCalculateRow(header, m, pricingParams, null)).ToArray();
                for (var j = 1; j < dt.Columns.Count; j++)
                {
                    var column = dt.Columns[j].ColumnName;
                    var cell = row.GetField<DataItem>(j);
                    var value = CalculateCell(header, column, markets[0], pricingParams, param[0]);
                    if (markets.Length == 2)
                        value -= CalculateCell(header, column, markets[1], pricingParams, param[1]);
                    cell.Value = value.Round(cell.Format);
                }
            });
        }
        finally
        {
            _calculating = false;
        }
    }
}
