namespace MELVIFEN.FIX42
{
    /// <summary>
    /// TESTING, SIMULATED, PRODUCTION.
    /// </summary>
    public enum eTradSesMode : int
    {
        TESTING = 1,
        SIMULATED = 2,
        PRODUCTION = 3,
    }
}
