/*
 * Maps two allocation kinds to codes 1 and 2; the default, zero, is unnamed.
 */
namespace MELVIFEN.FIX44;

public enum eIndividualAllocType
{
    SubAllocate = 1,
    ThirdPartyAllocation = 2
}
