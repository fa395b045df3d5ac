namespace MELVIFEN.SPAN
{
    /// <summary>
    /// The exchange convention to describe its risk arrays
    /// </summary>
    public enum eFileFormat 
    {
        /// <summary>
        /// Expanded is 0, so it is the format when none is set.
        /// </summary>
        Expanded, 
        ICE_CSV, 
        LME, 
        ICE_SP5, 
        ICE_SP6, 
        /// <summary>
        /// Euronext
        /// </summary>
        Paris };
}
