/*
 * Two link types: FXNetting at 0, which is the default, and FXSwap at 1.
 */
namespace MELVIFEN.FIX44
{
    public enum eAllocLinkType : int
    {
        FXNetting = 0,
        FXSwap = 1,
    }
}
