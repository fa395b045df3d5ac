namespace MELVIFEN.FIX42
{
    /// <summary>
    /// OpenClose (tag 77): O is -114 and C is -102. MELVIFEN.eOpenClose (Open 0, Close 1) does
    /// not carry these codes.
    /// </summary>
    public enum eOpenClose : int
    {
        OPEN = -114,
        CLOSE = -102,
    }
}
