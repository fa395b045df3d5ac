using MELVIFEN.FIX;

using System.Xml.Serialization;

namespace MELVIFEN.FIX44
{
    /// <summary>
    /// LegSecAltID class
    /// </summary>
    public class LegSecAltID: FIXBase
    {
        #region Members

        #endregion

        #region CustomFields
        /// <summary>
        /// Field [Fld(605)] LegSecurityAltID
        /// </summary>
        public string LegSecurityAltID { get; set; }

        /// <summary>
        /// Field [Fld(606)] LegSecurityAltIDSource
        /// </summary>
        public string LegSecurityAltIDSource { get; set; }

        #endregion
    }
}
