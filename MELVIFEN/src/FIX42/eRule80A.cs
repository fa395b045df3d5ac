/*
 * Names the Rule 80A choices as int constants, all negative and running from -100 to -125 with
 * gaps at -106, -108, -116 and -121. None of them is zero, so default(eRule80A) holds 0, which
 * matches no member. A skipped number such as -106 still casts to this type without error, but
 * Enum.IsDefined returns false for it.
 */
namespace MELVIFEN.FIX42
{
    public enum eRule80A : int
    {
        AGENCY_SINGLE_ORDER = -100,
        SHORT_EXEMPT_TRANSACTION_B = -101,
        PROGRAM_ORDER_NONINDEX_ARB_FOR_MEMBER_FIRMORG = -102,
        PROGRAM_ORDER_INDEX_ARB_FOR_MEMBER_FIRMORG = -103,
        REGISTERED_EQUITY_MARKET_MAKER_TRADES = -104,
        SHORT_EXEMPT_TRANSACTION_F = -105,
        SHORT_EXEMPT_TRANSACTION_H = -107,
        PROGRAM_ORDER_INDEX_ARB_FOR_INDIVIDUAL_CUSTOMER = -109,
        PROGRAM_ORDER_NONINDEX_ARB_FOR_INDIVIDUAL_CUSTOMER = -110,
        SHORT_EXEMPT_AFFILIATED = -111,
        PROGRAM_ORDER_INDEX_ARB_FOR_OTHER_MEMBER = -112,
        PROGRAM_ORDER_NONINDEX_ARB_FOR_OTHER_MEMBER = -113,
        COMPETING_DEALER_TRADES_O = -114,
        PRINCIPAL = -115,
        COMPETING_DEALER_TRADES_R = -117,
        SPECIALIST_TRADES = -118,
        COMPETING_DEALER_TRADES_T = -119,
        PROGRAM_ORDER_INDEX_ARB_FOR_OTHER_AGENCY = -120,
        ALL_OTHER_ORDERS_AS_AGENT_FOR_OTHER_MEMBER = -122,
        SHORT_EXEMPT_NOT_AFFILIATED = -123,
        PROGRAM_ORDER_NONINDEX_ARB_FOR_OTHER_AGENCY = -124,
        SHORT_EXEMPT_NONMEMBER = -125,
    }
}
