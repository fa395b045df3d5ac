namespace MELVIFEN;

/// <summary>
/// Orders market data items by column: two columns that read as tenors by their dates from
/// today, else by their text (ordinal). A column that reads as a tenor sorts before one that does
/// not.
/// </summary>
public sealed class MarketDataItemColumnComparer : IComparer<MarketDataItem>
{
    public static MarketDataItemColumnComparer Instance { get; } = new();

    private MarketDataItemColumnComparer()
    {
    }

    public int Compare(MarketDataItem? x, MarketDataItem? y)
    {
        var tx = MarketDataItem.TryGetTenor(x?.Column);
        var ty = MarketDataItem.TryGetTenor(y?.Column);

        if (tx is not null && ty is not null)
            return x!.Id.GetTenorDate(tx, DateTime.Today).CompareTo(y!.Id.GetTenorDate(ty, DateTime.Today));

        if (tx is not null || ty is not null)
            return tx is not null ? -1 : 1;

        return string.CompareOrdinal(x?.Column, y?.Column);
    }
}
