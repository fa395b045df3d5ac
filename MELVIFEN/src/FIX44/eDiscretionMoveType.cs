/*
 * Floating at 0, which is the default, and Fixed at 1.
 */
namespace MELVIFEN.FIX44
{
    public enum eDiscretionMoveType : int
    {
        Floating = 0,
        Fixed = 1,
    }
}
