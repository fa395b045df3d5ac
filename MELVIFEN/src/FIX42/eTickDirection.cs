/*
 * Four tick directions numbered 0 to 3; the default value is PLUS_TICK.
 */
namespace MELVIFEN.FIX42
{
    public enum eTickDirection : int
    {
        PLUS_TICK = 0,
        ZEROPLUS_TICK = 1,
        MINUS_TICK = 2,
        ZEROMINUS_TICK = 3,
    }
}
