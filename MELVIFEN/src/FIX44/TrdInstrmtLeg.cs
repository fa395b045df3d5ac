using System.Collections.Generic;

using MELVIFEN.FIX;

using System.Xml.Serialization;

namespace MELVIFEN.FIX44
{
    /// <summary>
    /// TrdInstrmtLeg class
    /// </summary>
    public class TrdInstrmtLeg: FIXBase
    {
        #region Members

        #endregion

        #region CustomFields
        /// <summary>
        /// Field [Fld(600)] InstrumentLeg
        /// </summary>
        public InstrumentLeg InstrumentLeg { get; set; }

        /// <summary>
        /// Field [Fld(687)] LegQty
        /// Quantity of contracts in the individual leg.
        /// </summary>
        public decimal? LegQty { get; set; }

        /// <summary>
        /// Field [Fld(690)] LegSwapType
        /// </summary>
        public eLegSwapType? LegSwapType { get; set; }

        /// <summary>
        /// Field [Fld(572)] LegReportID
        /// </summary>
        public string LegReportID { get; set; }

        /// <summary>
        /// Field [Fld(564)] LegPositionEffect
        /// </summary>
        public char? LegPositionEffect { get; set; }

        /// <summary>
        /// Field [Fld(565)] LegCoveredOrUncovered
        /// </summary>
        public int? LegCoveredOrUncovered { get; set; }

        /// <summary>
        /// Field [Fld(654)] LegRefID
        /// References the LegID used in Quote and/or Quote Request messages.  Need not be supplied if not generated via those message types.
        /// </summary>
        public string LegRefID { get; set; }

        /// <summary>
        /// Field [Fld(587)] LegSettlType
        /// </summary>
        public string LegSettlType { get; set; }

        /// <summary>
        /// Field [Fld(588)] LegSettlDate
        /// </summary>
        public LocalMarketDate LegSettlDate { get; set; }

        /// <summary>
        /// Field [Fld(637)] LegLastPx
        /// Used to report the price of the leg of a derivative security executed as part of a spread or strategy.
        /// </summary>
        public decimal? LegLastPx { get; set; }

        /// <summary>
        /// Field [Fld(675)] LegSettlCurrency
        /// </summary>
        public string LegSettlCurrency { get; set; }

        /// <summary>
        /// Field [Fld(1073)] LegLastForwardPoints
        /// </summary>
        public decimal? LegLastForwardPoints { get; set; }

        /// <summary>
        /// Field [Fld(1180)] LegCalculatedCcyLastQty
        /// </summary>
        public decimal? LegCalculatedCcyLastQty { get; set; }

        /// <summary>
        /// Field [Fld(1511)] LegGrossTradeAmt
        /// </summary>
        public decimal? LegGrossTradeAmt { get; set; }

        /// <summary>
        /// Field [Fld(689)] NoLegStipulations
        /// </summary>
        [XmlElement(ElementName = "Stip")]
        public List<LegStipulations> NoLegStipulations { get; set; } = new List<LegStipulations>();

        /// <summary>
        /// Field [Fld(542)] NoNestedPartyIDs
        /// </summary>
        [XmlElement(ElementName = "Pty")]
        public List<NestedParties> NoNestedPartyIDs { get; set; } = new List<NestedParties>();

        #endregion
    }
}
