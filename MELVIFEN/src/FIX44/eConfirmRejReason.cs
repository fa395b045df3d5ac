/*
 * Two reasons at 1 and 2, plus Other at 99.
 */
namespace MELVIFEN.FIX44
{
    public enum eConfirmRejReason : int
    {
        MismatchedAccount = 1,
        MissingSettlementInstructions = 2,
        Other = 99,
    }
}
