/*
 * Names seven list order status codes, 1 through 7; the default, zero, is unnamed.
 */
namespace MELVIFEN.FIX44;

public enum eListOrderStatus
{
    InBiddingProcess = 1,
    ReceivedForExecution = 2,
    Executing = 3,
    Cancelling = 4,
    Alert = 5,
    AllDone = 6,
    Reject = 7
}
