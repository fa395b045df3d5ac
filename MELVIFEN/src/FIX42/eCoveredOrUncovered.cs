namespace MELVIFEN.FIX42
{
    /// <summary>
    /// CoveredOrUncovered (tag 203). COVERED is 0, so an unset field reads as COVERED.
    /// </summary>
    public enum eCoveredOrUncovered : int
    {
        COVERED = 0,
        UNCOVERED = 1,
    }
}
