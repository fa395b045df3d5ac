namespace MELVIFEN;

/// <summary>
/// One value of a market data: the id of the market data and the table, row and column that hold
/// it. Two items are equal when these are, so an item can key the bumps of a scenario.
/// </summary>
[Immutable]
public class MarketDataItem : IEquatable<MarketDataItem>
{
    public MarketDataId Id { get; }

    [Column(Width = 80, Order = 2)]
    public eMarketDataType Type => Id.Type;

    [Column(Width = 120, Order = 3)]
    public string Name => Id.Name;

    [Column(Width = 80, Order = 4)]
    public string? Table { get; }

    [Column(Width = 80, Order = 5)]
    public string Row { get; }

    [Column(Width = 80, Order = 6)]
    public string? Column { get; }

    /// <summary>
    /// The currency that the item's risk is counted in, when it is not the market data's own.
    /// </summary>
    [Column(Width = 50, Order = 7)]
    public Currency? Ccy { get; }

    /// <summary>
    /// The sort key of the table: its name.
    /// </summary>
    public string TableOrder => Table ?? string.Empty;

    /// <summary>
    /// The sort key of the row: a row that reads as a tenor sorts by its date (yyyyMMdd) from the
    /// item's date, any other row by its text.
    /// </summary>
    public string RowOrder { get; }

    public MarketDataItem(MarketDataId id, string? table, string row, string? column = null, Currency? ccy = null)
        : this(id, table, row, column, ccy, DateTime.Today)
    {
    }

    public MarketDataItem(MarketDataId id, string? table, Period row, Period? column = null, Currency? ccy = null)
        : this(id, table, row.AsString(), column?.AsString(), ccy)
    {
    }

    public MarketDataItem(eMarketDataType type, string name, string? table, string row)
        : this(new MarketDataId(type, name), table, row)
    {
    }

    public MarketDataItem(RiskMatrixBase matrix)
        : this(matrix.Parent.Id, matrix.Header, string.Empty, null)
    {
    }

    public MarketDataItem(RiskMatrixBase matrix, string row, string column)
        : this(matrix.Parent.Id, matrix.Header, row, column)
    {
    }

    /// <summary>
    /// The same item, its rows ordered from the given date.
    /// </summary>
    protected MarketDataItem(MarketDataItem item, DateTime date)
        : this(item.Id, item.Table, item.Row, item.Column, item.Ccy, date)
    {
    }

    private MarketDataItem(MarketDataId id, string? table, string row, string? column, Currency? ccy, DateTime date)
    {
        Ccy = ccy;
        Id = id;
        Table = table;
        Row = row;
        Column = column;
        RowOrder = TryGetTenor(row) is Tenor tenor ? id.GetTenorDate(tenor, date).ToString("yyyyMMdd") : row;
    }

    /// <summary>
    /// The tenor that a row or column header reads as, or null.
    /// </summary>
    internal static Tenor? TryGetTenor(string? text) =>
        Period.TryParse(text) is not null || FutureTenor.TryParse(text) is not null
        || DateTime.TryParse(text, System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None, out _)
            ? new Tenor(text!)
            : null;

    public bool Equals(MarketDataItem? other) => other is not null && Id == other.Id && Table == other.Table && Row == other.Row && Column == other.Column;

    public override bool Equals(object? obj) => Equals(obj as MarketDataItem);

    public override int GetHashCode() => HashCode.Combine(Id, Table, Row, Column);

    public override string ToString() => $"{Id}, Table={Table}, Row={Row}, Column={Column}";
}
