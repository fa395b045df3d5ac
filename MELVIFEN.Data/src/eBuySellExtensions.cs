namespace MELVIFEN;

public static class eBuySellExtensions
{
    /// <summary>
    /// 1 for a buy, -1 for a sell.
    /// </summary>
    public static int Sign(this eBuySell buySell) => buySell is eBuySell.Sell ? -1 : 1;
}
