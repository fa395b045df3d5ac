/*
 * Names two move kinds, 0 and 1; the default is Floating.
 */
namespace MELVIFEN.FIX44;

public enum ePegMoveType
{
    Floating = 0,
    Fixed = 1
}
