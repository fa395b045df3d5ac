namespace MELVIFEN.FIX44
{
    /// <summary>
    /// FinancialStatus (tag 291). No zero member, so default(eFinancialStatus) matches none.
    /// </summary>
    public enum eFinancialStatus : int
    {
        Bankrupt = 1,
        PendingDelisting = 2,
    }
}
