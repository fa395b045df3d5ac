namespace MELVIFEN;

/// <summary>
/// Identifies a market: a market data set on a date. Two ids are equal when their set and date
/// are.
/// </summary>
public sealed record MarketId(MELVIFENMarketDataSet Set, DateTime Date);
