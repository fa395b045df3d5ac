namespace MELVIFEN
{
    /// <summary>
    /// whether to use large or small netting set
    /// </summary>
    public enum eNettingSetSize
    {
        /// <summary>
        /// automatic
        /// </summary>
        Auto = 0,
        /// <summary>
        /// Small = standard
        /// </summary>
        Small,
        /// <summary>
        /// Large = including minority interests
        /// </summary>
        Large
    }
}
