/*
 * Six request types numbered 1 to 6, from PendingAccept to AccountLevelReject; zero is unnamed.
 */
namespace MELVIFEN.FIX44
{
    public enum eAllocIntermedReqType : int
    {
        PendingAccept = 1,
        PendingRelease = 2,
        PendingReversal = 3,
        Accept = 4,
        BlockLevelReject = 5,
        AccountLevelReject = 6,
    }
}
