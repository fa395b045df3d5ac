namespace MELVIFEN.FIX42
{
    /// <summary>
    /// Must be one of MULTIPLY or DIVIDE.
    /// </summary>
    public enum eSettlCurrFxRateCalc : int
    {
        MULTIPLY = -112,
        DIVIDE = -103,
    }
}
