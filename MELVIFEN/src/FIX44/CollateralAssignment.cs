/*
 * Holds a collateral assignment as XML-serializable properties. It carries identifiers linking it
 * to a request and to orders, instrument and financing terms, cash and interest amounts, and eight
 * repeating groups held as lists. CollateralRequest has the same members minus CollAsgnID,
 * CollAsgnTransType, CollAsgnRefID and SettlInstructionsData. CollateralResponse uses the same
 * eight lists under the same element names.
 */
using System.Xml.Serialization;
using System.Collections.Generic;
using MELVIFEN.FIX;
namespace MELVIFEN.FIX44
{
    public class CollateralAssignment : Message
    {
        public string CollAsgnID { get; set; }
        public string CollReqID { get; set; }
        /// <summary>
        /// CollAsgnReason and CollAsgnTransType have no ?, so on a new object they hold their
        /// enum's zero member. XmlSerializer writes that value even if no caller ever sets it.
        /// </summary>
        public eCollAsgnReason CollAsgnReason { get; set; }
        public eCollAsgnTransType CollAsgnTransType { get; set; }
        public string CollAsgnRefID { get; set; }
        public UtcTimeStamp TransactTime { get; set; }
        public UtcTimeStamp ExpireTime { get; set; }
        public string Account { get; set; }
        public eAccountType? AccountType { get; set; }
        public string ClOrdID { get; set; }
        public string OrderID { get; set; }
        public string SecondaryOrderID { get; set; }
        public string SecondaryClOrdID { get; set; }
        public Instrument Instrument { get; set; }
        public FinancingDetails FinancingDetails { get; set; }
        public LocalMarketDate SettlDate { get; set; }
        public decimal? Quantity { get; set; }
        public eQtyType? QtyType { get; set; }
        public string Currency { get; set; }
        public decimal? MarginExcess { get; set; }
        public decimal? TotalNetValue { get; set; }
        public decimal? CashOutstanding { get; set; }
        public eSide? Side { get; set; }
        public decimal? Price { get; set; }
        public ePriceType? PriceType { get; set; }
        public decimal? AccruedInterestAmt { get; set; }
        public decimal? EndAccruedInterestAmt { get; set; }
        public decimal? StartCash { get; set; }
        public decimal? EndCash { get; set; }
        public SpreadOrBenchmarkCurveData SpreadOrBenchmarkCurveData { get; set; }
        /// <summary>
        /// SettlInstructionsData appears here but not in the other two collateral messages. It is a
        /// single object rather than a list, so at most one block is written.
        /// </summary>
        public SettlInstructionsData SettlInstructionsData { get; set; }
        public eTradingSessionID? TradingSessionID { get; set; }
        public eTradingSessionSubID? TradingSessionSubID { get; set; }
        public eSettlSessID? SettlSessID { get; set; }
        public string SettlSessSubID { get; set; }
        public LocalMarketDate ClearingBusinessDate { get; set; }
        public string Text { get; set; }
        public int? EncodedTextLen { get; set; }
        public string EncodedText { get; set; }

        [XmlElement(ElementName = "Pty")]
        public List<Parties> NoPartyIDs { get; set; } = new List<Parties>();

        [XmlElement(ElementName = "CollExc")]
        public List<ExecColl> NoExecs { get; set; } = new List<ExecColl>();

        [XmlElement(ElementName = "TrdColl")]
        public List<TrdColl> NoTrades { get; set; } = new List<TrdColl>();

        [XmlElement(ElementName = "Leg")]
        public List<InstrmtLeg> NoLegs { get; set; } = new List<InstrmtLeg>();

        /// <summary>
        /// Underlyings use UndInstrmtColl under the element UndColl, not the UndInstrmt/Undly pair
        /// used by AllocationReport and AssignmentReport. The two XML shapes are therefore not
        /// interchangeable.
        /// </summary>
        [XmlElement(ElementName = "UndColl")]
        public List<UndInstrmtColl> NoUnderlyings { get; set; } = new List<UndInstrmtColl>();

        /// <summary>
        /// Like the other groups, this list starts empty and writes no elements until items are
        /// added.
        /// </summary>
        [XmlElement(ElementName = "TrdRegTS")]
        public List<TrdRegTimestamps> NoTrdRegTimestamps { get; set; } = new List<TrdRegTimestamps>();

        [XmlElement(ElementName = "MiscFees")]
        public List<MiscFees> NoMiscFees { get; set; } = new List<MiscFees>();

        [XmlElement(ElementName = "Stip")]
        public List<Stipulations> NoStipulations { get; set; } = new List<Stipulations>();
    }
}
