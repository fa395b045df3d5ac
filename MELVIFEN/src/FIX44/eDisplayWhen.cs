/*
 * Immediate at 1 and Exhaust at 2; zero is neither.
 */
namespace MELVIFEN.FIX44
{
    public enum eDisplayWhen : int
    {
        Immediate = 1,
        Exhaust = 2,
    }
}
