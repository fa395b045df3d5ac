namespace MELVIFEN
{
    /// <summary>
    /// used for number generator
    /// </summary>
    public enum eRandom
    {
        /// <summary>
        /// Sobol is 0, so it is the generator of an unset field.
        /// </summary>
        Sobol, System, Mersenne
    };
}
