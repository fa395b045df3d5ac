/*
 * Settlement locations as negative ints, not declared in numeric order:
 * LOCAL_MARKET_SETTLE_LOCATION at -108 comes after -116.
 */
namespace MELVIFEN.FIX42
{
    public enum eSettlLocation : int
    {
        CEDEL = -102,
        DEPOSITORY_TRUST_COMPANY = -103,
        EUROCLEAR = -104,
        FEDERAL_BOOK_ENTRY = -105,
        PHYSICAL = -115,
        PARTICIPANT_TRUST_COMPANY = -116,
        LOCAL_MARKET_SETTLE_LOCATION = -108,
    }
}
