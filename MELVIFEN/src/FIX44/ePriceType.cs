/*
 * Names price kinds 1 through 11 and 13 through 19; 12 and zero are unnamed.
 */
namespace MELVIFEN.FIX44;

public enum ePriceType
{
    Percentage = 1,
    PerUnit = 2,
    FixedAmount = 3,
    Discount = 4,
    Premium = 5,
    Spread = 6,
    TEDPrice = 7,
    TEDYield = 8,
    Yield = 9,
    FixedCabinetTradePrice = 10,
    VariableCabinetTradePrice = 11,
    /// <summary>
    /// Numbering skips 12 here, so a range test over 1 to 19 accepts one unnamed value.
    /// </summary>
    ProductTicksInHalves = 13,
    ProductTicksInFourths = 14,
    ProductTicksInEighths = 15,
    ProductTicksInSixteenths = 16,
    ProductTicksInThirtySeconds = 17,
    ProductTicksInSixtyFourths = 18,
    ProductTicksInOneTwentyEighths = 19
}
