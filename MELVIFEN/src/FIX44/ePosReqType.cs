/*
 * Names request kinds 0 to 5; the default is Positions.
 */
namespace MELVIFEN.FIX44;

public enum ePosReqType
{
    Positions = 0,
    Trades = 1,
    Exercises = 2,
    Assignments = 3,
    SettlementActivity = 4,
    BackoutMessage = 5
}
