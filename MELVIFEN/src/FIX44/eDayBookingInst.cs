/*
 * Three booking instructions numbered 0 to 2; an unset value reads as Auto.
 */
namespace MELVIFEN.FIX44
{
    public enum eDayBookingInst : int
    {
        Auto = 0,
        SpeakWithOrderInitiatorBeforeBooking = 1,
        Accumulate = 2,
    }
}
