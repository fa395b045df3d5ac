namespace MELVIFEN
{
    /// <summary>
    /// whether we are looking at all effects in the explainer or simply a few. This enum only has effect for fast pricers
    /// </summary>
    public enum ePnLGranularity { Simple, All_Effects }
}
