namespace MELVIFEN;

/// <summary>
/// Identifies a market: a market data set on a date. Two ids are equal when their set and date
/// are.
/// </summary>
public sealed record MarketId(MELVIFENMarketDataSet Set, DateTime Date)
{
    /// <summary>
    /// The entity that would store the market data in this set and date, without its data; with
    /// setValuesToMELVIFENObjects, its set entity too.
    /// </summary>
    public MELVIFENMarketData CreateStub(MarketDataId id, bool setValuesToMELVIFENObjects) => new()
    {
        SuperSet = Set.SuperSet,
        Set_ = Set.Set_,
        Date = Date,
        Type = id.Type,
        Name = id.Name,
        MarketDataSet = setValuesToMELVIFENObjects ? Set : null
    };
}
