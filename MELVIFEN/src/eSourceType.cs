namespace MELVIFEN
{
    /// <summary>
    /// when mapping a vector of time series xs towards a vector of time series ys
    /// </summary>
    public enum eSourceType { ForwardPrice, SpotPrice, Norm, Log }
}
