namespace MELVIFEN
{
    /// <summary>
    /// how do do MC expectations
    /// </summary>
    public enum eMCExpectation { Regression, RegressionExDigits, Formula };
}
