namespace MELVIFEN;

/// <summary>
/// Extension methods on the stored market data.
/// </summary>
public static class MELVIFENMarketDataExtensions
{
    /// <summary>
    /// The id of the market data: its type and name.
    /// </summary>
    public static MarketDataId GetMarketDataId(this MELVIFENMarketData md) => new(md.Type, md.Name);
}
