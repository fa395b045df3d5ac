using MELVIFEN.FIX;

using System.Xml.Serialization;

namespace MELVIFEN.FIX44
{
    /// <summary>
    /// NstdPtysSub class
    /// </summary>
    public class NstdPtysSub: FIXBase
    {
        #region Members

        #endregion

        #region CustomFields
        /// <summary>
        /// Field [Fld(763)] NestedPartySubID
        /// </summary>
        public string NestedPartySubID { get; set; }

        /// <summary>
        /// Field [Fld(764)] NestedPartySubIDType
        /// </summary>
        public int? NestedPartySubIDType { get; set; }

        #endregion
    }
}
