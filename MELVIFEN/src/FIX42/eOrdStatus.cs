namespace MELVIFEN.FIX42
{
    /// <summary>
    /// OrdStatus (tag 39). NEW is 0, so an unset field reads as NEW. Letters A to E run from -100
    /// to -104.
    /// </summary>
    public enum eOrdStatus : int
    {
        NEW = 0,
        PARTIALLY_FILLED = 1,
        FILLED = 2,
        DONE_FOR_DAY = 3,
        CANCELED = 4,
        REPLACED = 5,
        PENDING_CANCEL = 6,
        STOPPED = 7,
        REJECTED = 8,
        SUSPENDED = 9,
        PENDING_NEW = -100,
        CALCULATED = -101,
        EXPIRED = -102,
        ACCEPTED_FOR_BIDDING = -103,
        PENDING_REPLACE = -104,
    }
}
