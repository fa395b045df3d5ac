/*
 * Carries the same fields as QuotReq, in the same order and with the same types and element names,
 * except that ValidUntilTime is absent. Because the two classes are separate, a field added to one
 * does not appear in the other. Every scalar is optional, nested blocks stay null until set, and
 * the five repeating groups start as empty lists.
 */
using MELVIFEN.FIX;
using System.Collections.Generic;

namespace MELVIFEN.FIX44
{
    public class QuotReqRjct: FIXBase
    {
        public Instrument Instrument { get; set; }
        public FinancingDetails FinancingDetails { get; set; }
        public decimal? PrevClosePx { get; set; }
        public eQuoteRequestType? QuoteRequestType { get; set; }
        public eQuoteType? QuoteType { get; set; }
        public eTradingSessionID? TradingSessionID { get; set; }
        public eTradingSessionSubID? TradingSessionSubID { get; set; }
        public LocalMarketDate TradeOriginationDate { get; set; }
        public eSide? Side { get; set; }
        public eQtyType? QtyType { get; set; }
        public OrderQtyData OrderQtyData { get; set; }
        public eSettlType? SettlType { get; set; }
        public LocalMarketDate SettlDate { get; set; }
        public LocalMarketDate SettlDate2 { get; set; }
        public decimal? OrderQty2 { get; set; }
        public string Currency { get; set; }
        public string Account { get; set; }
        public eAcctIDSource? AcctIDSource { get; set; }
        public eAccountType? AccountType { get; set; }
        public eQuotePriceType? QuotePriceType { get; set; }
        public eOrdType? OrdType { get; set; }
        /// <summary>
        /// Only ExpireTime and TransactTime are kept from QuotReq's three timestamps.
        /// </summary>
        public UtcTimeStamp ExpireTime { get; set; }
        public UtcTimeStamp TransactTime { get; set; }
        public SpreadOrBenchmarkCurveData SpreadOrBenchmarkCurveData { get; set; }
        public ePriceType? PriceType { get; set; }
        public decimal? Price { get; set; }
        public decimal? Price2 { get; set; }
        public YieldData YieldData { get; set; }
        [System.Xml.Serialization.XmlElement(ElementName = "Undly")]
        public List<UndInstrmt> NoUnderlyings { get; set; } = new();
        [System.Xml.Serialization.XmlElement(ElementName = "Stip")]
        public List<Stipulations> NoStipulations { get; set; } = new();
        /// <summary>
        /// Reuses QuotReqLegs, so a change to that class changes both the request XML and the
        /// reject XML.
        /// </summary>
        [System.Xml.Serialization.XmlElement(ElementName = "Leg")]
        public List<QuotReqLegs> NoLegs { get; set; } = new();
        /// <summary>
        /// Qualifiers are written as QuotQual elements, each holding one optional char.
        /// </summary>
        [System.Xml.Serialization.XmlElement(ElementName = "QuotQual")]
        public List<QuotQual> NoQuoteQualifiers { get; set; } = new();
        [System.Xml.Serialization.XmlElement(ElementName = "Pty")]
        public List<Parties> NoPartyIDs { get; set; } = new();
    }
}
