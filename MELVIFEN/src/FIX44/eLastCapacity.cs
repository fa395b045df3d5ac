/*
 * Names four capacity codes, 1 through 4; zero is left unnamed.
 */
namespace MELVIFEN.FIX44;

public enum eLastCapacity
{
    Agent = 1,
    CrossAsAgent = 2,
    CrossAsPrincipal = 3,
    Principal = 4
}
