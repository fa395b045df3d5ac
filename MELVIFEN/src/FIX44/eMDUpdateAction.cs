/*
 * Names update actions, coded 0 through 4; the default, zero, is New.
 */
namespace MELVIFEN.FIX44;

public enum eMDUpdateAction
{
    New = 0,
    Change = 1,
    Delete = 2,
    DeleteThru = 3,
    DeleteFrom = 4
}
