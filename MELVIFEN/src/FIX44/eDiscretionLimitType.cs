/*
 * OrBetter, Strict and OrWorse numbered 0 to 2; OrBetter is the default.
 */
namespace MELVIFEN.FIX44
{
    public enum eDiscretionLimitType : int
    {
        OrBetter = 0,
        Strict = 1,
        OrWorse = 2,
    }
}
