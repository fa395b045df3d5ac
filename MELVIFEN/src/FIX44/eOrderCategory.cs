/*
 * Names order categories, coded 1 through 8; zero has no name.
 */
namespace MELVIFEN.FIX44;

public enum eOrderCategory
{
    Order = 1,
    Quote = 2,
    PrivatelyNegotiatedTrade = 3,
    MultilegOrder = 4,
    LinkedOrder = 5,
    QuoteRequest = 6,
    ImpliedOrder = 7,
    CrossOrder = 8
}
