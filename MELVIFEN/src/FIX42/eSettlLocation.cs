namespace MELVIFEN.FIX42
{
    /// <summary>
    /// PHYSICAL and PARTICIPANT_TRUST_COMPANY share -115, so they compare equal and ToString may
    /// return either name.
    /// </summary>
    public enum eSettlLocation : int
    {
        CEDEL = -102,
        DEPOSITORY_TRUST_COMPANY = -103,
        EUROCLEAR = -104,
        FEDERAL_BOOK_ENTRY = -105,
        PHYSICAL = -115,
        /// <summary>
        /// Same value as PHYSICAL; a switch cannot list both as separate cases.
        /// </summary>
        PARTICIPANT_TRUST_COMPANY = -115,
        LOCAL_MARKET_SETTLE_LOCATION = -108,
    }
}
