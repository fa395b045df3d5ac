namespace MELVIFEN
{
    /// <summary>
    /// type of mathematical formula to compute the new colvention of a livret (post 1st May 2020)
    /// </summary>
    public enum eLivretFormula { NEW, OLD, PROXY}
}
