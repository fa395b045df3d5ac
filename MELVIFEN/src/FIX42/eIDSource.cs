namespace MELVIFEN.FIX42
{
    /// <summary>
    /// IDSource (tag 22). No zero member, so default(eIDSource) matches none.
    /// </summary>
    public enum eIDSource : int
    {
        CUSIP = 1,
        SEDOL = 2,
        QUIK = 3,
        ISIN_NUMBER = 4,
        RIC_CODE = 5,
        ISO_CURRENCY_CODE = 6,
        ISO_COUNTRY_CODE = 7,
        EXCHANGE_SYMBOL = 8,
        CONSOLIDATED_TAPE_ASSOCIATION = 9,
    }
}
