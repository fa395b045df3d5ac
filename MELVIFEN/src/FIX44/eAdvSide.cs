/*
 * Four sides, Buy, Sell, Trade and Cross, as distinct negative ints; zero names none of them.
 */
namespace MELVIFEN.FIX44
{
    public enum eAdvSide : int
    {
        Buy = -101,
        Sell = -118,
        Trade = -119,
        Cross = -123,
    }
}
