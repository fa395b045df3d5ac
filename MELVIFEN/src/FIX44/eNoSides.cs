/*
 * Names side counts 1 and 2; zero, the default, has no name.
 */
namespace MELVIFEN.FIX44;

public enum eNoSides
{
    OneSide = 1,
    BothSides = 2
}
