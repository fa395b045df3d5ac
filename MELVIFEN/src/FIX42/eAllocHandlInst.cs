namespace MELVIFEN.FIX42
{
    /// <summary>
    /// AllocHandlInst (tag 209). No zero member, so default(eAllocHandlInst) matches none.
    /// </summary>
    public enum eAllocHandlInst : int
    {
        MATCH = 1,
        FORWARD = 2,
        FORWARD_AND_MATCH = 3,
    }
}
