namespace MELVIFEN.FIX42
{
    /// <summary>
    /// MiscFeeType (tag 139). No zero member, so default(eMiscFeeType) matches none.
    /// </summary>
    public enum eMiscFeeType : int
    {
        REGULATORY = 1,
        TAX = 2,
        LOCAL_COMMISSION = 3,
        EXCHANGE_FEES = 4,
        STAMP = 5,
        LEVY = 6,
        OTHER = 7,
        MARKUP = 8,
        CONSUMPTION_TAX = 9,
    }
}
