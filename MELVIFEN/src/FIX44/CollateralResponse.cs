/*
 * Holds a response to a collateral assignment or request as XML-serializable properties. It has
 * the response identifier, references back through CollAsgnID and CollReqID, a response type and
 * an optional reject reason. These are followed by the same collateral fields and lists as the
 * other two collateral messages. CollAsgnRespType is the only non-nullable enum, so it always
 * carries a value.
 */
using System.Xml.Serialization;
using System.Collections.Generic;
using MELVIFEN.FIX;
namespace MELVIFEN.FIX44
{
    public class CollateralResponse : Message
    {
        public string CollRespID { get; set; }
        public string CollAsgnID { get; set; }
        public string CollReqID { get; set; }
        /// <summary>
        /// Unlike CollateralRequest and CollateralAssignment, this class makes CollAsgnReason and
        /// CollAsgnTransType nullable, so a response may omit them.
        /// </summary>
        public eCollAsgnReason? CollAsgnReason { get; set; }
        public eCollAsgnTransType? CollAsgnTransType { get; set; }
        /// <summary>
        /// On a new instance this holds the enum's zero member until set, and that value is written
        /// out.
        /// </summary>
        public eCollAsgnRespType CollAsgnRespType { get; set; }
        /// <summary>
        /// Nothing in the class links CollAsgnRejectReason to CollAsgnRespType; any pairing between
        /// them is up to the caller.
        /// </summary>
        public eCollAsgnRejectReason? CollAsgnRejectReason { get; set; }
        public UtcTimeStamp TransactTime { get; set; }
        /// <summary>
        /// CollApplType and FinancialStatus appear in this collateral message only, not in the
        /// request or the assignment.
        /// </summary>
        public eCollApplType? CollApplType { get; set; }
        public eFinancialStatus? FinancialStatus { get; set; }
        public LocalMarketDate ClearingBusinessDate { get; set; }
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
        public string Text { get; set; }
        public int? EncodedTextLen { get; set; }
        public string EncodedText { get; set; }

        /// <summary>
        /// Each group list starts empty and writes nothing until filled. The element names match
        /// CollateralAssignment and CollateralRequest.
        /// </summary>
        [XmlElement(ElementName = "Pty")]
        public List<Parties> NoPartyIDs { get; set; } = new List<Parties>();

        [XmlElement(ElementName = "CollExc")]
        public List<ExecColl> NoExecs { get; set; } = new List<ExecColl>();

        [XmlElement(ElementName = "TrdColl")]
        public List<TrdColl> NoTrades { get; set; } = new List<TrdColl>();

        [XmlElement(ElementName = "Leg")]
        public List<InstrmtLeg> NoLegs { get; set; } = new List<InstrmtLeg>();

        [XmlElement(ElementName = "UndColl")]
        public List<UndInstrmtColl> NoUnderlyings { get; set; } = new List<UndInstrmtColl>();

        [XmlElement(ElementName = "TrdRegTS")]
        public List<TrdRegTimestamps> NoTrdRegTimestamps { get; set; } = new List<TrdRegTimestamps>();

        [XmlElement(ElementName = "MiscFees")]
        public List<MiscFees> NoMiscFees { get; set; } = new List<MiscFees>();

        [XmlElement(ElementName = "Stip")]
        public List<Stipulations> NoStipulations { get; set; } = new List<Stipulations>();
    }
}
