/*
 * Seven time-in-force choices numbered 0 to 6; the default is DAY, and (eTimeInForce)7 casts
 * without error but prints as the digit 7.
 */
namespace MELVIFEN.FIX42
{
    public enum eTimeInForce : int
    {
        DAY = 0,
        GOOD_TILL_CANCEL = 1,
        AT_THE_OPENING = 2,
        IMMEDIATE_OR_CANCEL = 3,
        FILL_OR_KILL = 4,
        GOOD_TILL_CROSSING = 5,
        GOOD_TILL_DATE = 6,
    }
}
