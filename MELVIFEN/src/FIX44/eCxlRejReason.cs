/*
 * Reject reasons 0 to 6, 18 and 99; the default is TooLateToCancel, and 7 to 17 are unnamed.
 */
namespace MELVIFEN.FIX44
{
    public enum eCxlRejReason : int
    {
        TooLateToCancel = 0,
        UnknownOrder = 1,
        BrokerCredit = 2,
        OrderAlreadyInPendingStatus = 3,
        UnableToProcessOrderMassCancelRequest = 4,
        OrigOrdModTime = 5,
        DuplicateClOrdID = 6,
        InvalidPriceIncrement = 18,
        Other = 99,
    }
}
