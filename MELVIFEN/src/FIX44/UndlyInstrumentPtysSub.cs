using MELVIFEN.FIX;

using System.Xml.Serialization;

namespace MELVIFEN.FIX44
{
    /// <summary>
    /// UndlyInstrumentPtysSub class
    /// </summary>
    public class UndlyInstrumentPtysSub: FIXBase
    {
        #region Members

        #endregion

        #region CustomFields
        /// <summary>
        /// Field [Fld(1063)] UnderlyingInstrumentPartySubID
        /// </summary>
        public string UnderlyingInstrumentPartySubID { get; set; }

        /// <summary>
        /// Field [Fld(1064)] UnderlyingInstrumentPartySubIDType
        /// </summary>
        public int? UnderlyingInstrumentPartySubIDType { get; set; }

        #endregion
    }
}
