namespace MELVIFEN.SPAN
{
    /// <summary>
    /// Unimplmemented method for inter commodity risks, see SPAN convention for further details
    /// </summary>
    public enum eInterCommodityMethod { Delta, Scan };
}
