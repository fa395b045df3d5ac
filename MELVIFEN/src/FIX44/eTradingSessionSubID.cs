namespace MELVIFEN.FIX44
{
    /// <summary>
    /// TradingSessionSubID (tag 625). No zero member, so default(eTradingSessionSubID) matches
    /// none.
    /// </summary>
    public enum eTradingSessionSubID : int
    {
        PreTrading = 1,
        OpeningOrOpeningAuction = 2,
        Continuous = 3,
        ClosingOrClosingAuction = 4,
        PostTrading = 5,
        IntradayAuction = 6,
        Quiescent = 7,
    }
}
