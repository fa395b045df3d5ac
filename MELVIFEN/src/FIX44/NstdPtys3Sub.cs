using MELVIFEN.FIX;

using System.Xml.Serialization;

namespace MELVIFEN.FIX44
{
    /// <summary>
    /// NstdPtys3Sub class
    /// </summary>
    public class NstdPtys3Sub: FIXBase
    {
        #region Members

        #endregion

        #region CustomFields
        /// <summary>
        /// Field [Fld(3275)] Nested3PartySubID
        /// </summary>
        public string Nested3PartySubID { get; set; }

        /// <summary>
        /// Field [Fld(3276)] Nested3PartySubIDType
        /// </summary>
        public int? Nested3PartySubIDType { get; set; }

        #endregion
    }
}
