/*
 * Names mass cancel scopes, coded 1 to 7; zero is not a member, so the default has no name.
 */
namespace MELVIFEN.FIX44;

public enum eMassCancelRequestType
{ 
    CancelOrdersForASecurity = 1,
    CancelOrdersForAnUnderlyingSecurity = 2,
    CancelOrdersForAProduct = 3,
    CancelOrdersForACFICode = 4,
    CancelOrdersForASecurityType = 5,
    CancelOrdersForATradingSession = 6,
    CancelAllOrders = 7
}
