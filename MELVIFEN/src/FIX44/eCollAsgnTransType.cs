/*
 * Five transaction types numbered 0 to 4; the default is New.
 */
namespace MELVIFEN.FIX44
{
    public enum eCollAsgnTransType : int
    {
        New = 0,
        Replace = 1,
        Cancel = 2,
        Release = 3,
        Reverse = 4,
    }
}
