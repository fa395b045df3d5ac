using MELVIFEN.FIX;

using System.Xml.Serialization;

namespace MELVIFEN.FIX44
{
    /// <summary>
    /// SettlPtysSub class
    /// </summary>
    public class SettlPtysSub: FIXBase
    {
        #region Members

        #endregion

        #region CustomFields
        /// <summary>
        /// Field [Fld(785)] SettlPartySubID
        /// </summary>
        public string SettlPartySubID { get; set; }

        /// <summary>
        /// Field [Fld(786)] SettlPartySubIDType
        /// </summary>
        public int? SettlPartySubIDType { get; set; }

        #endregion
    }
}
