/*
 * Names six list status kinds, coded 1 through 6; there is no zero member.
 */
namespace MELVIFEN.FIX44;

public enum eListStatusType
{
    Ack = 1,
    Response = 2,
    Timed = 3,
    ExecStarted = 4,
    AllDone = 5,
    Alert = 6
}
