/*
 * Names order states: 0 through 9, and -100 down to -104. The default, zero, is New, so an unset
 * status reads as New.
 */
namespace MELVIFEN.FIX44;

public enum eOrdStatus
{
    New = 0,
    PartiallyFilled = 1,
    Filled = 2,
    DoneForDay = 3,
    Canceled = 4,
    Replaced = 5,
    PendingCancel = 6,
    Stopped = 7,
    Rejected = 8,
    Suspended = 9,
    PendingNew = -100,
    Calculated = -101,
    Expired = -102,
    AcceptedForBidding = -103,
    PendingReplace = -104
}
