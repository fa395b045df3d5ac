/*
 * Three confirm types numbered 1 to 3; zero matches none of them.
 */
namespace MELVIFEN.FIX44
{
    public enum eConfirmType : int
    {
        Status = 1,
        Confirmation = 2,
        ConfirmationRequestRejected = 3,
    }
}
