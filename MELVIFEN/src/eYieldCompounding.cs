namespace MELVIFEN
{
    /// <summary>
    /// the way the yield coumpounds e.g. half annually, daily, etc
    /// </summary>
    public enum eYieldCompounding
    {
        /// <summary>
        /// Simple is 0, so it is the compounding of an unset field.
        /// </summary>
        Simple,
        SameAsCoupon,
        Annual,
        SemiAnnual,
        Quarterly,
        Monthly,
        Discount
    }
}
