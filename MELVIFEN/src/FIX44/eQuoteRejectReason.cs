/*
 * Names rejection reasons 1 to 9, plus Other at 99; zero is unnamed.
 */
namespace MELVIFEN.FIX44;

public enum eQuoteRejectReason
{
    UnknownSymbol = 1,
    Exchange = 2,
    QuoteRequestExceedsLimit = 3,
    TooLateToEnter = 4,
    UnknownQuote = 5,
    DuplicateQuote = 6,
    InvalidBid = 7,
    InvalidPrice = 8,
    NotAuthorizedToQuoteSecurity = 9,
    Other = 99
}
