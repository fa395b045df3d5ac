/*
 * Names request states 0 to 2; the default, zero, reads as Completed.
 */
namespace MELVIFEN.FIX44;

public enum ePosReqStatus
{
    Completed = 0,
    CompletedWithWarnings = 1,
    Rejected = 2
}
