namespace MELVIFEN
{
    /// <summary>
    /// implicit or explicit finite difference
    /// </summary>
    public enum ePDEScheme { Explicit, CrankNicolson, Implicit, Rannacher2, Rannacher4}
}
