/*
 * MoreAggressive at 1 and MorePassive at 2; zero is neither.
 */
namespace MELVIFEN.FIX44
{
    public enum eDiscretionRoundDirection : int
    {
        MoreAggressive = 1,
        MorePassive = 2,
    }
}
