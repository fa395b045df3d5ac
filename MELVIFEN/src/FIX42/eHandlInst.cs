namespace MELVIFEN.FIX42
{
    /// <summary>
    /// HandlInst (tag 21). No zero member, so default(eHandlInst) matches none.
    /// </summary>
    public enum eHandlInst : int
    {
        AUTOMATED_EXECUTION_ORDER_PRIVATE = 1,
        AUTOMATED_EXECUTION_ORDER_PUBLIC = 2,
        MANUAL_ORDER = 3,
    }
}
