/*
 * Names swap types with codes 1, 2, 4 and 5; 3 and the default, zero, are unnamed.
 */
namespace MELVIFEN.FIX44;

public enum eLegSwapType
{
    ParForPar = 1,
    ModifiedDuration = 2,
    Risk = 4,
    Proceeds = 5
}
