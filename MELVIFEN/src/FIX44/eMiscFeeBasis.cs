/*
 * Names fee bases 0 to 2; the default, zero, reads as Absolute.
 */
namespace MELVIFEN.FIX44;

public enum eMiscFeeBasis
{
    Absolute = 0,
    PerUnit = 1,
    Percentage = 2
}
