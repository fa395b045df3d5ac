/*
 * Reasons at -100 to -105, plus Other at -125; zero is not a member.
 */
namespace MELVIFEN.FIX44
{
    public enum eDKReason : int
    {
        UnknownSymbol = -100,
        WrongSide = -101,
        QuantityExceedsOrder = -102,
        NoMatchingOrder = -103,
        PriceExceedsLimit = -104,
        CalculationDifference = -105,
        Other = -125,
    }
}
