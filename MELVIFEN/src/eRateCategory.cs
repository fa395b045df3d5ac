namespace MELVIFEN
{
    /// <summary>
    /// the category of a flow, to determine the way it is valuated
    /// </summary>
    public enum eRateCategory
    {
        /// <summary>
        /// IBOR is 0, so an unset category means IBOR.
        /// </summary>
        IBOR, RFR
    }
}
