namespace MELVIFEN.FIX42
{
    /// <summary>
    /// AllocLinkType (tag 196). FX_NETTING is 0, so an unset field reads as FX_NETTING.
    /// </summary>
    public enum eAllocLinkType : int
    {
        FX_NETTING = 0,
        FX_SWAP = 1,
    }
}
