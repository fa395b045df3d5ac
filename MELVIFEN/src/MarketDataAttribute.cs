namespace MELVIFEN;

/// <summary>
/// Marks a market data class with the market data types it is built for, so that a grid of raw market data
/// of one of those types can show its columns as the class's parameters.
/// </summary>
[AttributeUsage(AttributeTargets.Class)]
public sealed class MarketDataAttribute : Attribute
{
    public MarketDataAttribute(params eMarketDataType[] types) => Types = types;

    public eMarketDataType[] Types { get; }
}
