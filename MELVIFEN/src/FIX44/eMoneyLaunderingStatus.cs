/*
 * Names two negative codes and 1 to 3; zero has no name.
 */
namespace MELVIFEN.FIX44;

public enum eMoneyLaunderingStatus
{
    Passed = -124,
    NotChecked = -113,
    ExemptBelowLimit = 1,
    ExemptMoneyType = 2,
    ExemptAuthorised = 3
}
