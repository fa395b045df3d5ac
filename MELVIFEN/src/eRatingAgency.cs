using System.ComponentModel;

namespace MELVIFEN
{
    /// <summary>
    /// the agency providing the rating for a bond
    /// </summary>
    [HasDescription]
    public enum eRatingAgency
    {
        /// <summary>
        /// The main rating agencies, and the most influential one in the eyes of the ECB and regulatory authorities.
        /// </summary>
        [Description("S&P")] SnP,
        /// <summary>
        /// Moody and Fitch have no Description, unlike SnP, whose label is S&amp;P.
        /// </summary>
        Moody, Fitch
    }
}
