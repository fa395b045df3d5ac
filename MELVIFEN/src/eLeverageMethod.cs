namespace MELVIFEN
{
    /// <summary>
    /// how the leverage is computed
    /// </summary>
    public enum eLeverageMethod
    {
        /// Equal to the sum of the exposures of the derivatives held multiplied with the values of the relevant underlying instruments, divided with the net asset value of the UCITS;
        UCITS,
        /// Equal to the notional of investments divided with the net asset value of the UCITS.
        BondEquivalent
    }
}
