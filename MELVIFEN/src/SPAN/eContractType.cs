/*
 * Kinds of contract that appear in SPAN risk data.
 */
namespace MELVIFEN.SPAN
{
    public enum eContractType { FUT, PHY, CMB, OOF, OOP, OOC, FWD, STOCK, OOS }
}
