/*
 * Names quote kinds, coded 0 to 4, so the default is Indicative.
 */
namespace MELVIFEN.FIX44;

public enum eMDQuoteType
{
    Indicative = 0,
    Tradeable = 1,
    RestrictedTradeable = 2,
    Counter = 3,
    IndicativeAndTradeable = 4
}
