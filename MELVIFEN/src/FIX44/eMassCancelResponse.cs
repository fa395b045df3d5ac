/*
 * Names response codes 0 to 7. Codes 1 to 7 equal those in eMassCancelRequestType, so an int cast
 * maps each request code to the response of the same name.
 */
namespace MELVIFEN.FIX44;

public enum eMassCancelResponse
{
    CancelRequestRejected = 0,
    CancelOrdersForASecurity = 1,
    CancelOrdersForAnUnderlyingSecurity = 2,
    CancelOrdersForAProduct = 3,
    CancelOrdersForACFICode = 4,
    CancelOrdersForASecurityType = 5,
    CancelOrdersForATradingSession = 6,
    CancelAllOrders = 7
}
