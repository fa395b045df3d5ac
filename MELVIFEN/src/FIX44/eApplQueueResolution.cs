/*
 * Same four names and values, 0 to 3, as eApplQueueAction, but as a separate type.
 */
namespace MELVIFEN.FIX44
{
    public enum eApplQueueResolution : int
    {
        NoActionTaken = 0,
        QueueFlushed = 1,
        OverlayLast = 2,
        EndSession = 3,
    }
}
