namespace MELVIFEN;

/// <summary>
/// What an import reads from a file: the market data to store, and the definitions of the yield
/// curves they quote.
/// </summary>
public sealed class MarketDataAndStructure
{
    public List<MELVIFENMarketData> MarketData { get; } = new();
    public List<YieldCurveDefinition> YieldCurveDefinitions { get; } = new();
}
