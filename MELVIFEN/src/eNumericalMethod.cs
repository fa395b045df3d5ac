namespace MELVIFEN
{
    /// <summary>
    /// how to evaluate an option price
    /// </summary>
    public enum eNumericalMethod { ClosedForm, MonteCarlo, PDE }
}
