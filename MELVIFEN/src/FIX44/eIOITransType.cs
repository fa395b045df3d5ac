namespace MELVIFEN.FIX44
{
    /// <summary>
    /// IOITransType (tag 28): N is -113, C is -102, R is -117.
    /// </summary>
    public enum eIOITransType : int
    {
        New = -113,
        Cancel = -102,
        Replace = -117,
    }
}
