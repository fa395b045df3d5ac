/*
 * Rejection codes numbered 0 to 13 without gaps, so a raw int is a member exactly when it lies in
 * that range. The default, 0, is UnknownAccount, so an unset code reads as that rejection.
 */
namespace MELVIFEN.FIX44
{
    public enum eAllocRejCode : int
    {
        UnknownAccount = 0,
        IncorrectQuantity = 1,
        IncorrectAveragegPrice = 2,
        UnknownExecutingBrokerMnemonic = 3,
        CommissionDifference = 4,
        UnknownOrderID = 5,
        UnknownListID = 6,
        OtherSeeText = 7,
        IncorrectAllocatedQuantity = 8,
        CalculationDifference = 9,
        UnknownOrStaleExecID = 10,
        MismatchedData = 11,
        UnknownClOrdID = 12,
        WarehouseRequestRejected = 13,
    }
}
