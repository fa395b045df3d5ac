namespace MELVIFEN.FIX42
{
    /// <summary>
    /// AllocTransType (tag 71). NEW is 0, so an unset field reads as NEW.
    /// </summary>
    public enum eAllocTransType : int
    {
        NEW = 0,
        REPLACE = 1,
        CANCEL = 2,
        PRELIMINARY = 3,
        CALCULATED = 4,
        CALCULATED_WITHOUT_PRELIMINARY = 5,
    }
}
