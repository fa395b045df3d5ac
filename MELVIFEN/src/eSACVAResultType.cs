namespace MELVIFEN
{
    /// <summary>
    /// the 6 types of RFET compliant hedges
    /// </summary>
    public enum eSACVAResultType { IR, FX, CCR, RCR, EQ, CO }
}
