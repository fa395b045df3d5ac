/*
 * Names status request scopes 1 to 8. Codes 1 to 7 share their numbers with
 * eMassCancelRequestType; 8 has no counterpart there.
 */
namespace MELVIFEN.FIX44;

public enum eMassStatusReqType
{
    StatusForOrdersForASecurity = 1,
    StatusForOrdersForAnUnderlyingSecurity = 2,
    StatusForOrdersForAProduct = 3,
    StatusForOrdersForACFICode = 4,
    StatusForOrdersForASecurityType = 5,
    StatusForOrdersForATradingSession = 6,
    StatusForAllOrders = 7,
    StatusForOrdersForAPartyID = 8
}
