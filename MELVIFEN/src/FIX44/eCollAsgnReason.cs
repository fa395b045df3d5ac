/*
 * Eight assignment reasons numbered 0 to 7; an unset value reads as Initial.
 */
namespace MELVIFEN.FIX44
{
    public enum eCollAsgnReason : int
    {
        Initial = 0,
        Scheduled = 1,
        TimeWarning = 2,
        MarginDeficiency = 3,
        MarginExcess = 4,
        ForwardCollateralDemand = 5,
        EventOfDefault = 6,
        AdverseTaxEvent = 7,
    }
}
