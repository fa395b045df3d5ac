namespace MELVIFEN
{
    /// <summary>
    /// what type of vol is intrr[olated: vol or variance
    /// </summary>
    public enum eVolInterpolation { Volatility, Variance }
}
