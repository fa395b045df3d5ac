/*
 * Eight statuses numbered 0 to 7; an unset value reads as Accepted.
 */
namespace MELVIFEN.FIX44
{
    public enum eAllocStatus : int
    {
        Accepted = 0,
        BlockLevelReject = 1,
        AccountLevelReject = 2,
        Received = 3,
        Incomplete = 4,
        RejectedByIntermediary = 5,
        AllocationPending = 6,
        Reversed = 7,
    }
}
