/*
 * A single member, FINRAOATS, at 1; zero and every other value are unnamed.
 */
namespace MELVIFEN.FIX44
{
    public enum eDeskTypeSource : int
    {
        FINRAOATS = 1,
    }
}
