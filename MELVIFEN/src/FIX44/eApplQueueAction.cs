/*
 * Four queue actions numbered 0 to 3, matching eApplQueueResolution name for name.
 */
namespace MELVIFEN.FIX44
{
    public enum eApplQueueAction : int
    {
        NoActionTaken = 0,
        QueueFlushed = 1,
        OverlayLast = 2,
        EndSession = 3,
    }
}
