/*
 * Names results 0, 1 and 99; the default is SuccessfulCompletion.
 */
namespace MELVIFEN.FIX44;

public enum ePosMaintResult
{
    SuccessfulCompletion = 0,
    Rejected = 1,
    Other = 99
}
