namespace MELVIFEN.FIX44
{
    /// <summary>
    /// IncTaxInd (tag 416). No zero member, so default(eIncTaxInd) matches none.
    /// </summary>
    public enum eIncTaxInd : int
    {
        Net = 1,
        Gross = 2,
    }
}
