/*
 * Four scopes numbered 1 to 4; zero is not a member.
 */
namespace MELVIFEN.FIX44
{
    public enum eDiscretionScope : int
    {
        Local = 1,
        National = 2,
        Global = 3,
        NationalExcludingLocal = 4,
    }
}
