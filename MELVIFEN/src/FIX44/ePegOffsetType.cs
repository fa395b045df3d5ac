/*
 * Names offset kinds 0 to 3; the default, zero, reads as Price.
 */
namespace MELVIFEN.FIX44;

public enum ePegOffsetType
{
    Price = 0,
    BasisPoints = 1,
    Ticks = 2,
    PriceTier = 3
}
