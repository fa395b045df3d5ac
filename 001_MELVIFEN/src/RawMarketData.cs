namespace MELVIFEN;

/// <summary>
/// The stored content of a market data in a market: its tables, as the data service holds them
/// (see ImmutableDataSet.Serialize for the text).
/// </summary>
[Immutable]
public class RawMarketData
{
    public MarketId MarketId { get; }
    public MarketDataId Id { get; }
    public ImmutableDataSet Data { get; }

    public RawMarketData(MarketId mid, MarketDataId id, ImmutableDataSet data)
    {
        MarketId = mid;
        Id = id;
        Data = data;
    }

    /// <summary>
    /// Reads a stored market data in the market that asked for it, which may be a child of the
    /// set it was found in.
    /// </summary>
    public RawMarketData(MarketId mid, MELVIFENMarketData md)
        : this(mid, new MarketDataId(md.Type, md.Name), md.Data.ToImmutableDataSet())
    {
    }

    public override string ToString() => $"{MarketId.Set}, {MarketId.Date:yyyy-MM-dd}, {Id}";
}
