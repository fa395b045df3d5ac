/*
 * Four position effects as negative ints, declared out of numeric order; zero is unnamed.
 */
namespace MELVIFEN.FIX44
{
    public enum eAllocPositionEffect : int
    {
        Open = -114,
        Close = -102,
        Rolled = -117,
        FIFO = -105,
    }
}
