using MELVIFEN.FIX;

using System.Xml.Serialization;

namespace MELVIFEN.FIX44
{
    /// <summary>
    /// SecAltID class
    /// </summary>
    public class SecAltID: FIXBase
    {
        #region Members

        #endregion

        #region CustomFields
        /// <summary>
        /// Field [Fld(455)] SecurityAltID
        /// </summary>
        public string SecurityAltID { get; set; }

        /// <summary>
        /// Field [Fld(456)] SecurityAltIDSource
        /// </summary>
        public string SecurityAltIDSource { get; set; }

        #endregion
    }
}
