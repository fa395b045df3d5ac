namespace MELVIFEN.FIX42
{
    /// <summary>
    /// ELECTRONIC, OPEN_OUTCRY, TWO_PARTY.
    /// </summary>
    public enum eTradSesMethod : int
    {
        ELECTRONIC = 1,
        OPEN_OUTCRY = 2,
        TWO_PARTY = 3,
    }
}
