using MELVIFEN.FIX;

using System.Xml.Serialization;

namespace MELVIFEN.FIX44
{
    /// <summary>
    /// UndSecAltID class
    /// </summary>
    public class UndSecAltID: FIXBase
    {
        #region Members

        #endregion

        #region CustomFields
        /// <summary>
        /// Field [Fld(458)] UnderlyingSecurityAltID
        /// </summary>
        public string UnderlyingSecurityAltID { get; set; }

        /// <summary>
        /// Field [Fld(459)] UnderlyingSecurityAltIDSource
        /// </summary>
        public string UnderlyingSecurityAltIDSource { get; set; }

        #endregion
    }
}
