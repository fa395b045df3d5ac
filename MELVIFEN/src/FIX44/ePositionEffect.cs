/*
 * Names four negative effect codes; the default, zero, matches none of them.
 */
namespace MELVIFEN.FIX44;

public enum ePositionEffect
{
    Close = -102,
    FIFO = -105,
    Open = -114,
    Rolled = -117
}
