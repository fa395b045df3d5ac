/*
 * Execution types split across New at 0, the values 3 to 9, and a negative run from PendingNew at
 * -100 down to -111. Values 1 and 2 are not members, and sorting by value puts
 * TriggeredOrActivatedBySystem first and Suspended last.
 */
namespace MELVIFEN.FIX44
{
    public enum eExecType : int
    {
        New = 0,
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
        Restated = -103,
        PendingReplace = -104,
        Trade = -105,
        TradeCorrect = -106,
        TradeCancel = -107,
        OrderStatus = -108,
        TradeInAClearingHold = -109,
        TradeHasBeenReleasedToClearing = -110,
        TriggeredOrActivatedBySystem = -111,
    }
}
