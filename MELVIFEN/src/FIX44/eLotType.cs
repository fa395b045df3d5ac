/*
 * Names three lot sizes, coded 1 to 3; zero has no name.
 */
namespace MELVIFEN.FIX44;

public enum eLotType
{
    OddLot = 1,
    RoundLot = 2,
    BlockLot = 3
}
