/*
 * Names peg kinds 1 to 5 and 7 to 9; 6 is unnamed.
 */
namespace MELVIFEN.FIX44;

public enum ePegPriceType
{
    LastPeg = 1,
    MidPricePeg = 2,
    OpeningPeg = 3,
    MarketPeg = 4,
    PrimaryPeg = 5,
    PegToVWAP = 7,
    TrailingStopPeg = 8,
    PegToLimitPrice = 9
}
