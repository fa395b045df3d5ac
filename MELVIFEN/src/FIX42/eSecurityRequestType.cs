/*
 * Lists four request kinds numbered 0 to 3, so default(eSecurityRequestType) is
 * REQUEST_SECURITY_IDENTITY_AND_SPECIFICATIONS.
 */
namespace MELVIFEN.FIX42
{
    public enum eSecurityRequestType : int
    {
        REQUEST_SECURITY_IDENTITY_AND_SPECIFICATIONS = 0,
        REQUEST_SECURITY_IDENTITY_FOR_THE_SPECIFICATIONS_PROVIDED = 1,
        REQUEST_LIST_SECURITY_TYPES = 2,
        REQUEST_LIST_SECURITIES = 3,
    }
}
