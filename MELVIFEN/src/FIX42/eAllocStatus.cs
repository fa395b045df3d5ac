namespace MELVIFEN.FIX42
{
    /// <summary>
    /// AllocStatus (tag 87). ACCEPTED is 0, so an unset field reads as ACCEPTED.
    /// </summary>
    public enum eAllocStatus : int
    {
        ACCEPTED = 0,
        REJECTED = 1,
        PARTIAL_ACCEPT = 2,
        RECEIVED = 3,
    }
}
