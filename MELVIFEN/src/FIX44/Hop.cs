using MELVIFEN.FIX;

using System.Xml.Serialization;

namespace MELVIFEN.FIX44
{
    /// <summary>
    /// Hop class
    /// </summary>
    public class Hop: FIXBase
    {
        #region Members

        #endregion

        #region CustomFields
        /// <summary>
        /// Field [Fld(628)] HopCompID
        /// </summary>
        public string HopCompID { get; set; }

        /// <summary>
        /// Field [Fld(629)] HopSendingTime
        /// </summary>
        public UtcTimeStamp HopSendingTime { get; set; }

        /// <summary>
        /// Field [Fld(630)] HopRefID
        /// </summary>
        public int? HopRefID { get; set; }

        #endregion
    }
}
