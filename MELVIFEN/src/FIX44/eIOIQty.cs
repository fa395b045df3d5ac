namespace MELVIFEN.FIX44
{
    /// <summary>
    /// IOIQty (tag 27). The field may also carry a plain quantity, which no member names.
    /// </summary>
    public enum eIOIQty : int
    {
        Small = -118,
        Medium = -112,
        Large = -111,
    }
}
