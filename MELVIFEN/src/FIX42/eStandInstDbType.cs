/*
 * Four database kinds numbered 0 to 3, with OTHER as the default.
 */
namespace MELVIFEN.FIX42
{
    public enum eStandInstDbType : int
    {
        OTHER = 0,
        DTC_SID = 1,
        THOMSON_ALERT = 2,
        A_GLOBAL_CUSTODIAN = 3,
    }
}
