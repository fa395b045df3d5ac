namespace MELVIFEN.FIX42
{
    /// <summary>
    /// CommType (tag 13). No zero member, so default(eCommType) matches none.
    /// </summary>
    public enum eCommType : int
    {
        PER_SHARE = 1,
        PERCENTAGE = 2,
        ABSOLUTE = 3,
    }
}
