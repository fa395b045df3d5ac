namespace MELVIFEN.FIX44
{
    /// <summary>
    /// IOIQltyInd (tag 25): H is -107, L is -111, M is -112.
    /// </summary>
    public enum eIOIQltyInd : int
    {
        High = -107,
        Low = -111,
        Medium = -112,
    }
}
