namespace MELVIFEN.FIX42
{
    /// <summary>
    /// LastCapacity (tag 29). No zero member, so default(eLastCapacity) matches none.
    /// </summary>
    public enum eLastCapacity : int
    {
        AGENT = 1,
        CROSS_AS_AGENT = 2,
        CROSS_AS_PRINCIPAL = 3,
        PRINCIPAL = 4,
    }
}
