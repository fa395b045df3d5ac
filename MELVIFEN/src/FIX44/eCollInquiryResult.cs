/*
 * Inquiry results numbered 0 to 9, plus Other at 99, leaving 10 to 98 unnamed. Zero is Successful,
 * so an unset result reads as success.
 */
namespace MELVIFEN.FIX44
{
    public enum eCollInquiryResult : int
    {
        Successful = 0,
        InvalidOrUnknownInstrument = 1,
        InvalidOrUnknownCollateralType = 2,
        InvalidParties = 3,
        InvalidTransportTypeRequested = 4,
        InvalidDestinationRequested = 5,
        NoCollateralFoundForTheTradeSpecified = 6,
        NoCollateralFoundForTheOrderSpecified = 7,
        CollateralInquiryTypeNotSupported = 8,
        UnauthorizedForCollateralInquiry = 9,
        Other = 99,
    }
}
