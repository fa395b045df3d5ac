namespace MELVIFEN
{
    /// <summary>
    /// for generic task management
    /// </summary>
    public enum eStatus
    {
        /// <summary>
        /// NeverStarted is 0, so an unset status reads as never started.
        /// </summary>
        NeverStarted,
        Stopped,
        Started,
        /// <summary>
        /// A contribution screen whose feeds run and may contribute by themselves.
        /// </summary>
        Enabled
    }
}
