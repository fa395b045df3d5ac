namespace MELVIFEN.FIX42
{
    /// <summary>
    /// AllocRejCode (tag 88). UNKNOWN_ACCOUNT is 0, so an unset field reads as UNKNOWN_ACCOUNT.
    /// </summary>
    public enum eAllocRejCode : int
    {
        UNKNOWN_ACCOUNT = 0,
        INCORRECT_QUANTITY = 1,
        INCORRECT_AVERAGE_PRICE = 2,
        UNKNOWN_EXECUTING_BROKER_MNEMONIC = 3,
        COMMISSION_DIFFERENCE = 4,
        UNKNOWN_ORDERID = 5,
        UNKNOWN_LISTID = 6,
        OTHER = 7,
    }
}
