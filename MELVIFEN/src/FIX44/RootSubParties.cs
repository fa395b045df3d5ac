using MELVIFEN.FIX;

using System.Xml.Serialization;

namespace MELVIFEN.FIX44
{
    /// <summary>
    /// RootSubParties class
    /// </summary>
    public class RootSubParties: FIXBase
    {
        #region Members

        #endregion

        #region CustomFields
        /// <summary>
        /// Field [Fld(1511)] RootPartySubID
        /// </summary>
        public string RootPartySubID { get; set; }

        /// <summary>
        /// Field [Fld(1512)] RootPartySubIDType
        /// </summary>
        public int? RootPartySubIDType { get; set; }

        #endregion
    }
}
