namespace MELVIFEN
{
    /// <summary>
    /// a way to represent a vol surface with a smile dimention
    /// </summary>
    public enum eSmileRepresentation
    {
        /// <summary>
        /// None is 0, so it is the representation when none is chosen.
        /// </summary>
        None, RR_BF,Delta,Moneyness,AbsoluteStrikes
    }
}
