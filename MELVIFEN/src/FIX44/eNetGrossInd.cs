/*
 * Names two indicator codes, 1 and 2; zero has no name.
 */
namespace MELVIFEN.FIX44;

public enum eNetGrossInd
{
    Net = 1,
    Gross = 2
}
