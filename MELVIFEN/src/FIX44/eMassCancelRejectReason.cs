/*
 * Names mass cancel rejection reasons 0 through 6, plus Other at 99.
 */
namespace MELVIFEN.FIX44;

public enum eMassCancelRejectReason
{
    MassCancelNotSupported = 0,
    InvalidOrUnknownSecurity = 1,
    InvalidOrUnkownUnderlyingSecurity = 2,
    InvalidOrUnknownProduct = 3, 
    InvalidOrUnknownCFICode = 4,
    InvalidOrUnknownSecurityType = 5,
    InvalidOrUnknownTradingSession = 6,
    /// <summary>
    /// Values 7 through 98 have no name.
    /// </summary>
    Other = 99
}
