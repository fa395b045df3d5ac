namespace MELVIFEN.FIX44
{
    /// <summary>
    /// DealingCapacity (tag 1048). Letter codes map to negative values as in the other
    /// enums: A is -100, P is -115, R is -117.
    /// </summary>
    public enum eDealingCapacity : int
    {
        Agent = -100,
        Principal = -115,
        RisklessPrincipal = -117,
    }
}
