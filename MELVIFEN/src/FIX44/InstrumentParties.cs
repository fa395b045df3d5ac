using System.Collections.Generic;

using MELVIFEN.FIX;

using System.Xml.Serialization;

namespace MELVIFEN.FIX44
{
    /// <summary>
    /// InstrumentParties class
    /// </summary>
    public class InstrumentParties: FIXBase
    {
        #region Members

        #endregion

        #region CustomFields
        /// <summary>
        /// Field [Fld(1018)] InstrumentPartyID
        /// </summary>
        public string InstrumentPartyID { get; set; }

        /// <summary>
        /// Field [Fld(1050)] InstrumentPartyIDSource
        /// </summary>
        public char? InstrumentPartyIDSource { get; set; }

        /// <summary>
        /// Field [Fld(1051)] InstrumentPartyRole
        /// </summary>
        public int? InstrumentPartyRole { get; set; }

        /// <summary>
        /// Field [Fld(1052)] NoInstrumentPartySubIDs
        /// </summary>
        [XmlElement(ElementName = "Sub")]
        public List<InstrumentPtysSub> NoInstrumentPartySubIDs { get; set; } = new List<InstrumentPtysSub>();

        #endregion
    }
}
