/*
 * Names rejection reasons 1 to 11, plus Other at 99; zero and 12 to 98 are unnamed.
 */
namespace MELVIFEN.FIX44;

public enum eQuoteRequestRejectReason
{
    UnknownSymbol = 1,
    Exchange = 2,
    QuoteRequestExceedsLimit = 3,
    TooLateToEnter = 4,
    InvalidPrice = 5,
    NotAuthorizedToRequestQuote = 6,
    NoMatchForInquiry = 7,
    NoMarketForInstrument = 8,
    NoInventory = 9,
    Pass = 10,
    InsufficientCredit = 11,
    Other = 99
}
