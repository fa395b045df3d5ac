namespace MELVIFEN
{
    /// <summary>
    /// how a linear system A.X=B is solved
    /// </summary>
    public enum eLinearSystemSolvingMethod
    {
        /// <summary>
        /// GaussJordan is 0, so it is the method of an unset field.
        /// </summary>
        GaussJordan, Cholesky, QR, LU
    }
}
