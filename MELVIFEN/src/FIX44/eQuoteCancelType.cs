/*
 * Names cancel kinds 1 to 5; the default, zero, has no name.
 */
namespace MELVIFEN.FIX44;

public enum eQuoteCancelType
{
    CancelForOneOrMoreSecurities = 1,
    CancelForSecurityType = 2,
    CancelForUnderlyingSecurity = 3,
    CancelAllQuotes = 4,
    CancelSpecifiedSingleQuote = 5
}
