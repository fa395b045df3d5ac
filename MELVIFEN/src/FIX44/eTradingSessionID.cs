namespace MELVIFEN.FIX44
{
    /// <summary>
    /// TradingSessionID (tag 336). No zero member, so default(eTradingSessionID) matches none.
    /// </summary>
    public enum eTradingSessionID : int
    {
        Day = 1,
        HalfDay = 2,
        Morning = 3,
        Afternoon = 4,
        Evening = 5,
        AfterHours = 6,
    }
}
