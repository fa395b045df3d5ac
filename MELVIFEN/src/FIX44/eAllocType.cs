/*
 * Fourteen allocation types numbered 1 to 14 without gaps, and 0 is not a member.
 * RequestToIntermediary, Accept, Reject and AcceptPending hold 8 to 11 here as in
 * eAllocReportType, but the two are separate types.
 */
namespace MELVIFEN.FIX44
{
    public enum eAllocType : int
    {
        Calculated = 1,
        Preliminary = 2,
        SellsideCalculatedUsingPreliminary = 3,
        SellsideCalculatedWithoutPreliminary = 4,
        ReadyToBook = 5,
        BuysideReadyToBook = 6,
        WarehouseInstruction = 7,
        RequestToIntermediary = 8,
        Accept = 9,
        Reject = 10,
        AcceptPending = 11,
        IncompleteGroup = 12,
        CompleteGroup = 13,
        ReversalPending = 14,
    }
}
