/*
 * Names quote price kinds 1 to 10; zero has no name.
 */
namespace MELVIFEN.FIX44;

public enum eQuotePriceType
{
    Percent = 1,
    PerShare = 2,
    FixedAmount = 3,
    Discount = 4,
    Premium = 5,
    Spread = 6,
    TEDPrice = 7,
    TEDYield = 8,
    YieldSpread = 9,
    Yield = 10
}
