namespace MELVIFEN.FIX42
{
    /// <summary>
    /// GTBookingInst (tag 427). BOOK_OUT_ALL_TRADES_ON_DAY_OF_EXECUTION is 0, so an unset field
    /// reads as it.
    /// </summary>
    public enum eGTBookingInst : int
    {
        BOOK_OUT_ALL_TRADES_ON_DAY_OF_EXECUTION = 0,
        ACCUMULATE_EXECUTIONS_UNTIL_ORDER_IS_FILLED_OR_EXPIRES = 1,
        ACCUMULATE_UNTIL_VERBALLY_NOTIFIED_OTHERWISE = 2,
    }
}
