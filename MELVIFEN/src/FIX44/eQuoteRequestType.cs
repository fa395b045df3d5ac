/*
 * Names two request kinds, 1 and 2; zero matches neither.
 */
namespace MELVIFEN.FIX44;

public enum eQuoteRequestType
{
    Manual = 1,
    Automatic = 2
}
