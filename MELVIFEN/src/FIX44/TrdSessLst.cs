using MELVIFEN.FIX;

using System.Xml.Serialization;

namespace MELVIFEN.FIX44
{
    /// <summary>
    /// TrdSessLst class
    /// </summary>
    public class TrdSessLst: FIXBase
    {
        #region Members

        #endregion

        #region CustomFields
        /// <summary>
        /// Field [Fld(336)] TradingSessionID
        /// </summary>
        public eTradingSessionID TradingSessionID { get; set; }

        /// <summary>
        /// Field [Fld(625)] TradingSessionSubID
        /// </summary>
        public eTradingSessionSubID? TradingSessionSubID { get; set; }

        /// <summary>
        /// Field [Fld(207)] SecurityExchange
        /// </summary>
        public string SecurityExchange { get; set; }

        /// <summary>
        /// Field [Fld(338)] TradSesMethod
        /// </summary>
        public eTradSesMethod? TradSesMethod { get; set; }

        /// <summary>
        /// Field [Fld(339)] TradSesMode
        /// </summary>
        public eTradSesMode? TradSesMode { get; set; }

        /// <summary>
        /// Field [Fld(325)] UnsolicitedIndicator
        /// </summary>
        public bool? UnsolicitedIndicator { get; set; }

        /// <summary>
        /// Field [Fld(340)] TradSesStatus
        /// </summary>
        public eTradSesStatus TradSesStatus { get; set; }

        /// <summary>
        /// Field [Fld(567)] TradSesStatusRejReason
        /// </summary>
        public eTradSesStatusRejReason? TradSesStatusRejReason { get; set; }

        /// <summary>
        /// Field [Fld(341)] TradSesStartTime
        /// </summary>
        public UtcTimeStamp TradSesStartTime { get; set; }

        /// <summary>
        /// Field [Fld(342)] TradSesOpenTime
        /// </summary>
        public UtcTimeStamp TradSesOpenTime { get; set; }

        /// <summary>
        /// Field [Fld(343)] TradSesPreCloseTime
        /// </summary>
        public UtcTimeStamp TradSesPreCloseTime { get; set; }

        /// <summary>
        /// Field [Fld(344)] TradSesCloseTime
        /// </summary>
        public UtcTimeStamp TradSesCloseTime { get; set; }

        /// <summary>
        /// Field [Fld(345)] TradSesEndTime
        /// </summary>
        public UtcTimeStamp TradSesEndTime { get; set; }

        /// <summary>
        /// Field [Fld(387)] TotalVolumeTraded
        /// </summary>
        public decimal? TotalVolumeTraded { get; set; }

        /// <summary>
        /// Field [Fld(58)] Text
        /// </summary>
        public string Text { get; set; }

        /// <summary>
        /// Field [Fld(354)] EncodedTextLen
        /// </summary>
        public int? EncodedTextLen { get; set; }

        /// <summary>
        /// Field [Fld(355)] EncodedText
        /// </summary>
        public string EncodedText { get; set; }

        #endregion
    }
}
