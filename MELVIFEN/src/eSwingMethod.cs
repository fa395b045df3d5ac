namespace MELVIFEN
{
    /// <summary>
    /// method to price swing options
    /// </summary>
    public enum eSwingMethod { Intrinsic, RollingIntrinsic, Regression, PerfectForesight }
}
