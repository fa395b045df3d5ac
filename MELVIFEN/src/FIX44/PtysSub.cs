using MELVIFEN.FIX;

using System.Xml.Serialization;

namespace MELVIFEN.FIX44
{
    /// <summary>
    /// PtysSub class
    /// </summary>
    public class PtysSub: FIXBase
    {
        #region Members

        #endregion

        #region CustomFields
        /// <summary>
        /// Field [Fld(523)] PartySubID
        /// </summary>
        public string PartySubID { get; set; }

        /// <summary>
        /// Field [Fld(803)] PartySubIDType
        /// </summary>
        public ePartySubIDType? PartySubIDType { get; set; }

        #endregion
    }
}
