using MELVIFEN.FIX;

using System.Xml.Serialization;

namespace MELVIFEN.FIX44
{
    /// <summary>
    /// TrdgSes class
    /// </summary>
    public class TrdgSes: FIXBase
    {
        #region Members

        #endregion

        #region CustomFields
        /// <summary>
        /// Field [Fld(336)] TradingSessionID
        /// </summary>
        public eTradingSessionID? TradingSessionID { get; set; }

        /// <summary>
        /// Field [Fld(625)] TradingSessionSubID
        /// </summary>
        public eTradingSessionSubID? TradingSessionSubID { get; set; }

        #endregion
    }
}
