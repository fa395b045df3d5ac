/*
 * Names response kinds 1 to 6; the default, zero, has no name.
 */
namespace MELVIFEN.FIX44;

public enum eQuoteRespType
{
    Hit = 1,
    Counter = 2,
    Expired = 3,
    Cover = 4,
    DoneAway = 5,
    Pass = 6
}
