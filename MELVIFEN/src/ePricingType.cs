namespace MELVIFEN
{
    /// <summary>
    /// how to price a product 
    /// </summary>
    public enum ePricingType
    {
        /// <summary>
        /// no underlying of the product changes
        /// </summary>
        Frozen,
        /// <summary>
        /// pv01 = - intrinsic
        /// </summary>
        Forward_IntrinsicValue,
        /// <summary>
        /// time value theta, the forward should not change
        /// </summary>
        Forward_TimeValue
    }
}
