/*
 * Names a single source code, 1; any other value, zero included, is unnamed.
 */
namespace MELVIFEN.FIX44;

public enum eOrderHandlingInstSource
{
    FINRAOATS = 1
}
