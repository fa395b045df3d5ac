/*
 * Fourteen trade conditions filling the negative range -100 down to -113, so a raw int n is a
 * member exactly when -113 <= n <= -100; zero belongs to none of them.
 */
namespace MELVIFEN.FIX42
{
    public enum eTradeCondition : int
    {
        CASH = -100,
        AVERAGE_PRICE_TRADE = -101,
        CASH_TRADE = -102,
        NEXT_DAY = -103,
        OPENING_REOPENING_TRADE_DETAIL = -104,
        INTRADAY_TRADE_DETAIL = -105,
        RULE_127_TRADE = -106,
        RULE_155_TRADE = -107,
        SOLD_LAST = -108,
        NEXT_DAY_TRADE = -109,
        OPENED = -110,
        SELLER = -111,
        SOLD = -112,
        STOPPED_STOCK = -113,
    }
}
