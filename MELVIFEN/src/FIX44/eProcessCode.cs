/*
 * Names process codes 0 to 6; the default, zero, reads as Regular.
 */
namespace MELVIFEN.FIX44;

public enum eProcessCode
{
    Regular = 0,
    SoftDollar = 1,
    StepIn = 2,
    StepOut = 3,
    SoftDollarStepIn = 4,
    SoftDollarStepOut = 5,
    PlanSponsor = 6
}
