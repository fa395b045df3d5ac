namespace MELVIFEN;

/// <summary>
/// A fault found in a market data by its consistency check: the item at fault, what is wrong
/// and, for a value out of its bounds, the value and the bound it passes.
/// </summary>
[Immutable]
public sealed class MarketIssue(MarketDataItem item, string message, double? value = null, double? limit = null)
{
    public MarketDataItem Item { get; } = item;
    public string Message { get; } = message;
    public double? Value { get; } = value;
    public double? Limit { get; } = limit;

    public override string ToString() => $"{Item}: {Message}";
}
