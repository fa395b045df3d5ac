namespace MELVIFEN.FIX42
{
    /// <summary>
    /// BidRequestTransType (tag 374): N is -113 and C is -102.
    /// </summary>
    public enum eBidRequestTransType : int
    {
        NEW = -113,
        CANCEL = -102,
    }
}
