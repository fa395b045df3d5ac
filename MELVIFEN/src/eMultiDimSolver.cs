namespace MELVIFEN
{
    /// <summary>
    /// here to solve a non-linear system of functions of several variables
    /// </summary>
    public enum eMultiDimSolver { Levenberg, FixedPoint }
}
