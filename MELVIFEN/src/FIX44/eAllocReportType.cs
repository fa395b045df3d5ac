/*
 * Report types with gaps: 2 to 5, 8 to 12 and 14, so 0, 1, 6, 7 and 13 cast to this type but are
 * not members.
 */
namespace MELVIFEN.FIX44
{
    public enum eAllocReportType : int
    {
        PreliminaryRequestToIntermediary = 2,
        SellsideCalculatedUsingPreliminary = 3,
        SellsideCalculatedWithoutPreliminary = 4,
        WarehouseRecap = 5,
        RequestToIntermediary = 8,
        Accept = 9,
        Reject = 10,
        AcceptPending = 11,
        Complete = 12,
        ReversePending = 14,
    }
}
