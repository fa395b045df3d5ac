/*
 * Names maintenance actions, coded 1 to 4; zero is unnamed.
 */
namespace MELVIFEN.FIX44;

public enum ePosMaintAction
{
    New = 1,
    Replace = 2,
    Cancel = 3,
    Reverse = 4
}
