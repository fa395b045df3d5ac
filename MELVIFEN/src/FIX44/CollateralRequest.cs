/*
 * Holds a collateral request as XML-serializable properties. It carries the request identifier,
 * the reason, the account, order references, instrument and financing terms, amounts, and eight
 * repeating groups. CollAsgnReason is the only non-nullable enum, so it always has a value; the
 * other value types are nullable, and reference-typed fields may stay null.
 */
using System.Xml.Serialization;
using System.Collections.Generic;
using MELVIFEN.FIX;
namespace MELVIFEN.FIX44
{
    public class CollateralRequest : Message
    {
        /// <summary>
        /// CollateralAssignment and CollateralResponse carry this same value in their own CollReqID
        /// property. Nothing in this class generates or checks it.
        /// </summary>
        public string CollReqID { get; set; }
        /// <summary>
        /// With no ?, this holds the enum's zero member on a new instance and is serialized even if
        /// never set.
        /// </summary>
        public eCollAsgnReason CollAsgnReason { get; set; }
        public UtcTimeStamp TransactTime { get; set; }
        public UtcTimeStamp ExpireTime { get; set; }
        public string Account { get; set; }
        public eAccountType? AccountType { get; set; }
        public string ClOrdID { get; set; }
        public string OrderID { get; set; }
        public string SecondaryOrderID { get; set; }
        public string SecondaryClOrdID { get; set; }
        /// <summary>
        /// Instrument, FinancingDetails and SpreadOrBenchmarkCurveData are single nested objects
        /// that stay null until assigned.
        /// </summary>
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
        public eTradingSessionID? TradingSessionID { get; set; }
        public eTradingSessionSubID? TradingSessionSubID { get; set; }
        public eSettlSessID? SettlSessID { get; set; }
        public string SettlSessSubID { get; set; }
        public LocalMarketDate ClearingBusinessDate { get; set; }
        public string Text { get; set; }
        public int? EncodedTextLen { get; set; }
        public string EncodedText { get; set; }

        /// <summary>
        /// The lists use the same element names as CollateralAssignment (Pty, CollExc, TrdColl,
        /// Leg, UndColl, TrdRegTS, MiscFees, Stip), so their items have one XML shape across the
        /// collateral messages. Each list starts empty.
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
