namespace MELVIFEN
{
    /// <summary>
    /// fixed income security type, vol convention
    /// </summary>
    public enum eYieldReturnType
    {
        /// <summary>
        /// Normal is 0, so an unset return type uses Normal.
        /// </summary>
        Normal,
        ShiftedLog,
        LogDF
    }
}
