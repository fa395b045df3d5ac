/*
 * Names peg limit kinds 0 to 2; the default is OrBetter.
 */
namespace MELVIFEN.FIX44;

public enum ePegLimitType
{
    OrBetter = 0,
    Strict = 1,
    OrWorse = 2
}
