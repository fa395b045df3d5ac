/*
 * Names scope codes 1 through 4; zero has no name.
 */
namespace MELVIFEN.FIX44;

public enum ePegScope
{
    Local = 1,
    National = 2,
    Global = 3,
    NationalExcludingLocal = 4
}
