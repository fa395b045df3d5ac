using MELVIFEN.FIX;

using System.Xml.Serialization;

namespace MELVIFEN.FIX44
{
    /// <summary>
    /// TrdCapDt class
    /// </summary>
    public class TrdCapDt: FIXBase
    {
        #region Members

        #endregion

        #region CustomFields
        /// <summary>
        /// Field [Fld(75)] TradeDate
        /// </summary>
        public LocalMarketDate TradeDate { get; set; }

        /// <summary>
        /// Field [Fld(779)] LastUpdateTime
        /// </summary>
        public UtcTimeStamp LastUpdateTime { get; set; }

        /// <summary>
        /// Field [Fld(60)] TransactTime
        /// </summary>
        public UtcTimeStamp TransactTime { get; set; }

        #endregion
    }
}
