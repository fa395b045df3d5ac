using MELVIFEN.FIX;

using System.Xml.Serialization;

namespace MELVIFEN.FIX44
{
    /// <summary>
    /// NstdPtys2Sub class
    /// </summary>
    public class NstdPtys2Sub: FIXBase
    {
        #region Members

        #endregion

        #region CustomFields
        /// <summary>
        /// Field [Fld(766)] Nested2PartySubID
        /// </summary>
        public string Nested2PartySubID { get; set; }

        /// <summary>
        /// Field [Fld(767)] Nested2PartySubIDType
        /// </summary>
        public int? Nested2PartySubIDType { get; set; }

        #endregion
    }
}
