/*
 * Four cross types numbered 1 to 4; zero is not a member.
 */
namespace MELVIFEN.FIX44
{
    public enum eCrossType : int
    {
        CrossAON = 1,
        CrossIOC = 2,
        CrossOneSide = 3,
        CrossSamePrice = 4,
    }
}
