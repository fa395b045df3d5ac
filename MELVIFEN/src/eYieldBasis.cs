namespace MELVIFEN
{
    /// <summary>
    /// how the bond's yield is calculated to convert a bond's price into duration, and to compute related risk measures
    /// </summary>
    public enum eYieldBasis
    {
        /// <summary>
        /// as on/input in the bond's interest's reset schedule bond
        /// </summary>
        Standard,
        /// <summary>
        /// use the reset schedule bond
        /// </summary>
        SameAsAccruedBasis,
        /// <summary>
        /// A/360
        /// </summary>
        A5,
        /// <summary>
        /// A/360 with long first period
        /// </summary>
        A5L,
        /// <summary>
        /// Members are numbered by position, so BD252 is 4. Inserting a member above it shifts
        /// BD252, MM and AA_ISMA.
        /// </summary>
        BD252,
        /// <summary>
        /// modified mooney
        /// </summary>
        MM,
        /// <summary>
        /// annual ISMA according to URD; 
        /// </summary>
        AA_ISMA
    }
}
