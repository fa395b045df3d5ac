namespace MELVIFEN.FIX44
{
    /// <summary>
    /// FundRenewWaiv (tag 497): Y is -124 and N is -113.
    /// </summary>
    public enum eFundRenewWaiv : int
    {
        Yes = -124,
        No = -113,
    }
}
