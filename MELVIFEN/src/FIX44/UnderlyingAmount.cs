using MELVIFEN.FIX;

using System.Xml.Serialization;

namespace MELVIFEN.FIX44
{
    /// <summary>
    /// UnderlyingAmount class
    /// </summary>
    public class UnderlyingAmount: FIXBase
    {
        #region Members

        #endregion

        #region CustomFields
        /// <summary>
        /// Field [Fld(5121)] UnderlyingPayAmount
        /// </summary>
        public decimal? UnderlyingPayAmount { get; set; }

        /// <summary>
        /// Field [Fld(5122)] UnderlyingCollectAmount
        /// </summary>
        public decimal? UnderlyingCollectAmount { get; set; }

        /// <summary>
        /// Field [Fld(5130)] UnderlyingSettlementDate
        /// </summary>
        public LocalMarketDate UnderlyingSettlementDate { get; set; }

        /// <summary>
        /// Field [Fld(5131)] UnderlyingSettlementStatus
        /// </summary>
        public string UnderlyingSettlementStatus { get; set; }

        #endregion
    }
}
