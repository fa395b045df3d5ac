namespace MELVIFEN.FIX42
{
    /// <summary>
    /// Must be one of TARGET_FIRM, TARGET_LIST, BLOCK_FIRM, BLOCK_LIST
    /// </summary>
    public enum eRoutingType : int
    {
        /// <summary>
        /// Members run 1 to 4 with no zero member, so default(eRoutingType) is 0 and names no
        /// member.
        /// </summary>
        TARGET_FIRM = 1,
        TARGET_LIST = 2,
        BLOCK_FIRM = 3,
        BLOCK_LIST = 4,
    }
}
