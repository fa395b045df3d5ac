/*
 * Versions numbered 0 to 7 in ascending order, so comparing two values compares the versions.
 */
namespace MELVIFEN.FIX44
{
    public enum eApplVerID : int
    {
        FIX27 = 0,
        FIX30 = 1,
        FIX40 = 2,
        FIX41 = 3,
        FIX42 = 4,
        FIX43 = 5,
        FIX44 = 6,
        FIX50 = 7,
    }
}
