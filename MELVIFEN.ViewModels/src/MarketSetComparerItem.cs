namespace MELVIFEN.ViewModels;

/// <summary>
/// A market data that two market sets hold differently on a date: its data in each (null where the set
/// holds none).
/// </summary>
public sealed record MarketSetComparerItem(eMarketDataType Type, string Name, string? Data1, string? Data2);
