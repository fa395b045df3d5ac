namespace MELVIFEN
{
    /// <summary>
    /// what kind of option to produce when selecting implied vol
    /// </summary>
    public enum eOptionTypeWithDigit { Call, Put, Straddle, DigitCall, DigitPut }
}
