/*
 * Cancellation at 0, which is the default, and Error at 1.
 */
namespace MELVIFEN.FIX44
{
    public enum eDeleteReason : int
    {
        Cancellation = 0,
        Error = 1,
    }
}
