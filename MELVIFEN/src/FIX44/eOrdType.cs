/*
 * Names order kinds: 1 through 9, and negative codes from -100 down to -116. Zero has no name.
 */
namespace MELVIFEN.FIX44;

public enum eOrdType
{
    Market = 1,
    Limit = 2,
    Stop = 3,
    StopLimit = 4,
    MarketOnClose = 5,
    WithOrWithout = 6,
    LimitOrBetter = 7,
    LimitWithOrWithout = 8,
    OnBasis = 9,
    OnClose = -100,
    LimitOnClose = -101,
    ForexMarket = -102,
    PreviouslyQuoted = -103,
    PreviouslyIndicated = -104,
    ForexLimit = -105,
    ForexSwap = -106,
    ForexPreviouslyQuoted = -107,
    Funari = -108,
    MarketIfTouched = -109,
    MarketWithLeftOverAsLimit = -110,
    PreviousFundValuationPoint = -111,
    NextFundValuationPoint = -112,
    /// <summary>
    /// Codes -113 and -114 carry no name, so this value and the next follow a gap.
    /// </summary>
    Pegged = -115,
    CounterOrderSelection = -116
}
