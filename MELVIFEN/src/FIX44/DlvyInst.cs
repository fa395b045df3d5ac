using System.Collections.Generic;

using MELVIFEN.FIX;

using System.Xml.Serialization;

namespace MELVIFEN.FIX44
{
    /// <summary>
    /// DlvyInst class
    /// </summary>
    public class DlvyInst: FIXBase
    {
        #region Members

        #endregion

        #region CustomFields
        /// <summary>
        /// Field [Fld(165)] SettlInstSource
        /// </summary>
        public eSettlInstSource? SettlInstSource { get; set; }

        /// <summary>
        /// Field [Fld(166)] DlvyInstType
        /// </summary>
        public eDlvyInstType? DlvyInstType { get; set; }

        /// <summary>
        /// Field [Fld(781)] NoSettlPartyIDs
        /// </summary>
        [XmlElement(ElementName = "Pty")]
        public List<SettlParties> NoSettlPartyIDs { get; set; } = new List<SettlParties>();

        #endregion
    }
}
