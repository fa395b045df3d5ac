/*
 * Names market data entry kinds: 0 through 9, then a negative run from -100 down to -116. Bid is
 * 0, so default(eMDEntryType) reads as Bid.
 */
namespace MELVIFEN.FIX44;

public enum eMDEntryType
{
    Bid = 0,
    Offer = 1,
    Trade = 2,
    IndexValue = 3,
    OpeningPrice = 4,
    ClosingPrice = 5,
    SettlementPrice = 6,
    TradingSessionHighPrice = 7,
    TradingSessionLowPrice = 8,
    TradingSessionVWAPPrice = 9,
    /// <summary>
    /// No member holds -108, so a range test over -100 to -116 would pass a value that
    /// Enum.IsDefined rejects.
    /// </summary>
    Imbalance = -100,
    TradeVolume = -101,
    OpenInterest = -102,
    CompositeUnderlyingPrice = -103,
    SimulatedSellPrice = -104,
    SimulatedBuyPrice = -105,
    MarginRate = -106,
    MidPrice = -107,
    EmptyBook = -109,
    SettleHighPrice = -110,
    SettleLowPrice = -111,
    PriorSettlePrice = -112,
    SessionHighBid = -113,
    SessionLowOffer = -114,
    EarlyPrices = -115,
    AuctionClearingPrice = -116
}
