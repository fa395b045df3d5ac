using MELVIFEN.FIX;

using System.Xml.Serialization;

namespace MELVIFEN.FIX44
{
    /// <summary>
    /// InstrumentPtysSub class
    /// </summary>
    public class InstrumentPtysSub: FIXBase
    {
        #region Members

        #endregion

        #region CustomFields
        /// <summary>
        /// Field [Fld(1054)] InstrumentPartySubID
        /// </summary>
        public string InstrumentPartySubID { get; set; }

        /// <summary>
        /// Field [Fld(1053)] InstrumentPartySubIDType
        /// </summary>
        public int? InstrumentPartySubIDType { get; set; }

        #endregion
    }
}
