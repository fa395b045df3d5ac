namespace MELVIFEN
{
    /// <summary>
    /// a 2 factor model for asset backed returns
    /// </summary>
    public enum eYieldExoticModel
    {
        /// <summary>
        /// to make the EWC matches the expected principal distribution
        /// </summary>
        Deterministic,
        /// <summary>
        /// stochastic prepayment
        /// </summary>
        Normal,
        /// <summary>
        /// stochastic prepayment with heston modelling of equity
        /// </summary>
        NormalPlusHeston
    }

}
