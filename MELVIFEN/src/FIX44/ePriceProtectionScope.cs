/*
 * Names scope codes 0 to 3; the default, zero, reads as None.
 */
namespace MELVIFEN.FIX44;

public enum ePriceProtectionScope
{
    None = 0,
    Local = 1,
    National = 2,
    Global = 3
}
