/*
 * Nine order sides numbered 1 to 9; the member named D takes 7, and zero is unnamed.
 */
namespace MELVIFEN.FIX42
{
    public enum eSide : int
    {
        BUY = 1,
        SELL = 2,
        BUY_MINUS = 3,
        SELL_PLUS = 4,
        SELL_SHORT = 5,
        SELL_SHORT_EXEMPT = 6,
        D = 7,
        CROSS = 8,
        CROSS_SHORT = 9,
    }
}
