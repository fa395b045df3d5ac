namespace MELVIFEN.FIX42
{
    /// <summary>
    /// OrdRejReason (tag 103). BROKER_OPTION is 0, so an unset field reads as BROKER_OPTION.
    /// </summary>
    public enum eOrdRejReason : int
    {
        BROKER_OPTION = 0,
        UNKNOWN_SYMBOL = 1,
        EXCHANGE_CLOSED = 2,
        ORDER_EXCEEDS_LIMIT = 3,
        TOO_LATE_TO_ENTER = 4,
        UNKNOWN_ORDER = 5,
        DUPLICATE_ORDER = 6,
        DUPLICATE_OF_A_VERBALLY_COMMUNICATED_ORDER = 7,
        STALE_ORDER = 8,
    }
}
