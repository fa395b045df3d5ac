/*
 * Lists twenty trading statuses numbered 1 to 20 without gaps, so a raw int n is a member exactly
 * when 1 <= n <= 20. The default value 0 is not a member and stands apart from every named status,
 * including UNKNOWN_OR_INVALID at 20.
 */
namespace MELVIFEN.FIX42
{
    public enum eSecurityTradingStatus : int
    {
        OPENING_DELAY = 1,
        TRADING_HALT = 2,
        RESUME = 3,
        NO_OPENNO_RESUME = 4,
        PRICE_INDICATION = 5,
        TRADING_RANGE_INDICATION = 6,
        MARKET_IMBALANCE_BUY = 7,
        MARKET_IMBALANCE_SELL = 8,
        MARKET_ON_CLOSE_IMBALANCE_BUY = 9,
        MARKET_ON_CLOSE_IMBALANCE_SELL = 10,
        NOT_ASSIGNED = 11,
        NO_MARKET_IMBALANCE = 12,
        NO_MARKET_ON_CLOSE_IMBALANCE = 13,
        ITS_PREOPENING = 14,
        NEW_PRICE_INDICATION = 15,
        TRADE_DISSEMINATION_TIME = 16,
        READY_TO_TRADE = 17,
        NOT_AVAILABLE_FOR_TRADING = 18,
        NOT_TRADED_ON_THIS_MARKET = 19,
        UNKNOWN_OR_INVALID = 20,
    }
}
