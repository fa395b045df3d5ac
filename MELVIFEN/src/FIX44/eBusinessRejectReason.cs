/*
 * Reject reasons 0 to 7 plus InvalidPriceIncrement at 18, leaving 8 to 17 unnamed; the default is
 * Other.
 */
namespace MELVIFEN.FIX44
{
    public enum eBusinessRejectReason : int
    {
        Other = 0,
        UnknownID = 1,
        UnknownSecurity = 2,
        UnsupportedMessageType = 3,
        ApplicationNotAvailable = 4,
        ConditionallyRequiredFieldMissing = 5,
        NotAuthorized = 6,
        DeliverToFirmNotAvailableAtThisTime = 7,
        InvalidPriceIncrement = 18,
    }
}
