/*
 * Names maintenance states 0 to 4; the default, zero, reads as Accepted.
 */
namespace MELVIFEN.FIX44;

public enum ePosMaintStatus
{
    Accepted = 0,
    AcceptedWithWarnings = 1,
    Rejected = 2,
    Completed = 3,
    CompletedWithWarnings = 4
}
