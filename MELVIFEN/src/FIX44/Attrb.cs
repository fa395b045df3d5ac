using MELVIFEN.FIX;

using System.Xml.Serialization;

namespace MELVIFEN.FIX44
{
    /// <summary>
    /// Attrb class
    /// </summary>
    public class Attrb: FIXBase
    {
        #region Members

        #endregion

        #region CustomFields
        /// <summary>
        /// Field [Fld(871)] InstrAttribType
        /// </summary>
        public eInstrAttribType? InstrAttribType { get; set; }

        /// <summary>
        /// Field [Fld(872)] InstrAttribValue
        /// This field may be populated with a date, an integer, a float.
        /// </summary>
        public string InstrAttribValue { get; set; }

        #endregion
    }
}
