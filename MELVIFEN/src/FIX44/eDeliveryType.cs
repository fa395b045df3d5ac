/*
 * Four delivery types numbered 0 to 3; the default is VersusPayment.
 */
namespace MELVIFEN.FIX44
{
    public enum eDeliveryType : int
    {
        VersusPayment = 0,
        Free = 1,
        TriParty = 2,
        HoldInCustody = 3,
    }
}
