namespace MELVIFEN;

/// <summary>
/// The stored content of a market data in a market: its tables, as the data service holds them
/// (see ImmutableDataSet.Serialize for the text), and its currency when it has one.
/// </summary>
[Immutable]
public class RawMarketData
{
    private readonly string? _ccy;

    public MarketId MarketId { get; }
    public MarketDataId Id { get; }
    public ImmutableDataSet Data { get; }

    /// <summary>
    /// Null for a market data of no single currency (stored as "XCCY").
    /// </summary>
    public Currency? Ccy => Currency.TryGet(_ccy);

    /// <summary>
    /// When the stored market data was last saved; default for one that was never stored.
    /// </summary>
    public DateTime LastUpdate { get; private init; }

    public RawMarketData(MarketId mid, MarketDataId id, ImmutableDataSet data, Currency? ccy = null)
        : this(mid, id, data, ccy?.Name)
    {
    }

    /// <summary>
    /// Reads a stored market data in the market that asked for it, which may be a child of the
    /// set it was found in.
    /// </summary>
    public RawMarketData(MarketId mid, MELVIFENMarketData md)
        : this(mid, new MarketDataId(md.Type, md.Name), md.Data.ToImmutableDataSet(), md.CCY)
    {
        LastUpdate = md.Last_Update;
    }

    /// <summary>
    /// The same market data holding other data (a scenario's).
    /// </summary>
    public RawMarketData With(ImmutableDataSet data) => new(MarketId, Id, data, _ccy);

    /// <summary>
    /// The same market data with its table at that index changed by transform, on an editable copy (the others
    /// as they are); with removeDBNulls, the text cells left unset are then emptied.
    /// </summary>
    public RawMarketData TransformTable(int index, bool removeDBNulls, Action<System.Data.DataTable> transform)
    {
        var table = Data.Tables[index].ToDataTable();
        transform(table);
        if (removeDBNulls)
            table.RemoveDBNulls();
        return With(new([.. Data.Tables.SetItem(index, table.ToImmutable())]));
    }

    private RawMarketData(MarketId mid, MarketDataId id, ImmutableDataSet data, string? ccy)
    {
        MarketId = mid;
        Id = id;
        Data = data;
        _ccy = ccy;
    }

    /// <summary>
    /// The entity that stores this market data in its market's set and date; with
    /// setValuesToMELVIFENObjects, its set entity too.
    /// </summary>
    public MELVIFENMarketData ToMELVIFENMarketData(bool setValuesToMELVIFENObjects) => new()
    {
        SuperSet = MarketId.Set.SuperSet,
        Set_ = MarketId.Set.Set_,
        Date = MarketId.Date,
        Type = Id.Type,
        Name = Id.Name,
        CCY = _ccy ?? "XCCY",
        Data = Data.Serialize(),
        Last_Update = DateTime.UtcNow,
        MarketDataSet = setValuesToMELVIFENObjects ? MarketId.Set : null
    };

    public override string ToString() => $"{MarketId.Set}, {MarketId.Date:yyyy-MM-dd}, {Id}";
}
