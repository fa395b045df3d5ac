using MELVIFEN.FIX;

using System.Xml.Serialization;

namespace MELVIFEN.FIX44
{
    /// <summary>
    /// UndInstrmt class
    /// </summary>
    public class UndInstrmt: FIXBase
    {
        #region Members

        #endregion

        #region CustomFields
        /// <summary>
        /// Field [Fld(942)] UnderlyingInstrument
        /// </summary>
        public UnderlyingInstrument UnderlyingInstrument { get; set; }

        #endregion
    }
}
