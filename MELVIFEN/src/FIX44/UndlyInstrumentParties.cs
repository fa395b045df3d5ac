using System.Collections.Generic;

using MELVIFEN.FIX;

using System.Xml.Serialization;

namespace MELVIFEN.FIX44
{
    /// <summary>
    /// UndlyInstrumentParties class
    /// </summary>
    public class UndlyInstrumentParties: FIXBase
    {
        #region Members

        #endregion

        #region CustomFields
        /// <summary>
        /// Field [Fld(1058)] UnderlyingInstrumentPartyID
        /// </summary>
        public string UnderlyingInstrumentPartyID { get; set; }

        /// <summary>
        /// Field [Fld(1059)] UnderlyingInstrumentPartyIDSource
        /// </summary>
        public char? UnderlyingInstrumentPartyIDSource { get; set; }

        /// <summary>
        /// Field [Fld(1060)] UnderlyingInstrumentPartyRole
        /// </summary>
        public int? UnderlyingInstrumentPartyRole { get; set; }

        /// <summary>
        /// Field [Fld(1062)] NoUndlyInstrumentPartySubIDs
        /// </summary>
        [XmlElement(ElementName = "Sub")]
        public List<UndlyInstrumentPtysSub> NoUndlyInstrumentPartySubIDs { get; set; } = new List<UndlyInstrumentPtysSub>();

        #endregion
    }
}
