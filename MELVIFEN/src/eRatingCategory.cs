namespace MELVIFEN
{
    /// <summary>
    /// two rating categories: HY &lt; BBB
    /// </summary>
    public enum eRatingCategory
    {
        /// <summary>
        /// AAA, AA, A, BBB
        /// </summary>
        InvestmentGrade,
        /// <summary>
        /// BB, B. CCC, CC, C, D
        /// </summary>
        HighYield
    }
}
