namespace MELVIFEN
{
    /// <summary>
    /// tuning the parameters of opera (the optimiser for sizing a portfolio under constraint)
    /// </summary>
    public enum eOperaGrade
    {
        /// <summary>
        /// Grade1 is 0, so it is the grade when none is set.
        /// </summary>
        Grade1, Grade2, Grade3
    }
}
