using MELVIFEN.FIX;

using System.Xml.Serialization;

namespace MELVIFEN.FIX44
{
    /// <summary>
    /// TrdColl class
    /// </summary>
    public class TrdColl: FIXBase
    {
        #region Members

        #endregion

        #region CustomFields
        /// <summary>
        /// Field [Fld(571)] TradeReportID
        /// </summary>
        public string TradeReportID { get; set; }

        /// <summary>
        /// Field [Fld(818)] SecondaryTradeReportID
        /// </summary>
        public string SecondaryTradeReportID { get; set; }

        #endregion
    }
}
