namespace MELVIFEN.ViewModels;

/// <summary>
/// The status of a market data in a market: found in the market's set on its date (Success), found only in
/// a parent set (Value, the fallback set) or on an earlier date (Lag business days before), both warnings,
/// or missing (Error).
/// </summary>
public sealed record MarketStatusItem(MarketDataId Id, eSeverity Status, DateTime? Date, string? Value, int Lag, TimeSpan? ElapsedTime);
