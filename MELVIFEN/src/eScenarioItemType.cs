using System.Xml.Serialization;

namespace MELVIFEN
{
    /// <summary>
    /// modifier for scenarios
    /// </summary>
    public enum eScenarioItemType 
    {
        /// <summary>
        /// overrrde
        /// </summary>
        Absolute,
        /// <summary>
        /// value = base + delta
        /// </summary>
        AdditiveShift, 
        /// <summary>
        /// value = base * (1+shift)
        /// </summary>
        RelativeShift, 
        /// <summary>
        /// value = shift * base
        /// </summary>
        MultiplicativeFactor,
        /// <summary>
        /// shift is measured proportionnaly to base with a map exp()
        /// </summary>
        LogShift,
        /// <summary>
        /// Values follow position, so ShiftedLogShift is 5. Inserting a member above it moves it
        /// and both Atanh entries, which are 6 and 7.
        /// </summary>
        ShiftedLogShift,
        /// <summary>
        /// shift is measured proportionally to base with a map tanh
        /// </summary>
        AtanhShift,
        /// <summary>
        /// application of sqrt(1-beta*beta)*tanh(v) + beta*base 
        /// </summary>
        AtanhBetaShift
    }
}
