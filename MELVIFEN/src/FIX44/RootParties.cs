using System.Collections.Generic;

using MELVIFEN.FIX;

using System.Xml.Serialization;

namespace MELVIFEN.FIX44
{
    /// <summary>
    /// RootParties class
    /// </summary>
    public class RootParties: FIXBase
    {
        #region Members

        #endregion

        #region CustomFields
        /// <summary>
        /// Field [Fld(1505)] RootPartyID
        /// </summary>
        public string RootPartyID { get; set; }

        /// <summary>
        /// Field [Fld(1209)] RootPartyIDSource
        /// </summary>
        public char? RootPartyIDSource { get; set; }

        /// <summary>
        /// Field [Fld(1508)] RootPartyRole
        /// </summary>
        public int? RootPartyRole { get; set; }

        /// <summary>
        /// Field [Fld(1510)] NoRootPartySubIDs
        /// </summary>
        [XmlElement(ElementName = "Sub")]
        public List<RootSubParties> NoRootPartySubIDs { get; set; } = new List<RootSubParties>();

        #endregion
    }
}
