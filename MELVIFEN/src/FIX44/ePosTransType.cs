/*
 * Names transaction kinds 1 to 6; zero has no name.
 */
namespace MELVIFEN.FIX44;

public enum ePosTransType
{
    Exercise = 1,
    DoNotExercise = 2,
    PositionAdjustment = 3,
    PositionChangeSubmission = 4,
    Pledge = 5,
    LargeTraderSubmission = 6
}
