/*
 * Desk types as negative ints spread from -100 down to -609, declared out of numeric order; zero
 * matches none.
 */
namespace MELVIFEN.FIX44
{
    public enum eDeskType : int
    {
        Agency = -100,
        Arbitrage = -217,
        Derivatives = -103,
        International = -421,
        Institutional = -426,
        Other = -114,
        PreferredTrading = -595,
        Proprietary = -607,
        ProgramTrading = -609,
        Sales = -118,
        TradingDeskSystem = -119,
    }
}
