namespace MELVIFEN.FIX44
{
    /// <summary>
    /// IOIQualifier (tag 104). All codes are letters, from A (-100) to Z (-125), with gaps.
    /// </summary>
    public enum eIOIQualifier : int
    {
        AllOrNone = -100,
        MarketOnClose = -101,
        AtTheClose = -102,
        VWAP = -103,
        InTouchWith = -108,
        Limit = -111,
        MoreBehind = -112,
        AtTheOpen = -114,
        TakingAPosition = -115,
        AtTheMarket = -116,
        ReadyToTrade = -117,
        PortfolioShown = -118,
        ThroughTheDay = -119,
        Versus = -121,
        Indication = -122,
        CrossingOpportunity = -123,
        AtTheMidpoint = -124,
        PreOpen = -125,
    }
}
