namespace MELVIFEN.FIX42
{
    /// <summary>
    /// DiscretionInst (tag 388). RELATED_TO_DISPLAYED_PRICE is 0, so an unset field reads as it.
    /// </summary>
    public enum eDiscretionInst : int
    {
        RELATED_TO_DISPLAYED_PRICE = 0,
        RELATED_TO_MARKET_PRICE = 1,
        RELATED_TO_PRIMARY_PRICE = 2,
        RELATED_TO_LOCAL_PRIMARY_PRICE = 3,
        RELATED_TO_MIDPOINT_PRICE = 4,
        RELATED_TO_LAST_TRADE_PRICE = 5,
    }
}
