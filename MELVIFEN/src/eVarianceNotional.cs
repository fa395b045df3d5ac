namespace MELVIFEN
{
    /// <summary>
    /// a variance swaps is calibrateds as the target value of the vega or th variance at the term of the variance swap
    /// </summary>
    public enum eVarianceNotional
    {
        /// <summary>
        /// Vega is 0, so an unset notional type targets vega.
        /// </summary>
        Vega,
        Variance
    }
}
