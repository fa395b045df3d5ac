/*
 * Models one incremental market-data entry as a plain data object with no logic of its own. It
 * covers the update action, the entry's identity, price, size and timing, trading-session and
 * order details, and three repeating groups for underlyings, legs and parties. Nullable value
 * types and null references stand for fields that were not given. MDUpdateAction is not nullable,
 * so every instance carries a value for it.
 */
using MELVIFEN.FIX;
using System.Collections.Generic;

namespace MELVIFEN.FIX44
{
    public class MDInc: FIXBase
    {
        /// <summary>
        /// Not nullable, so an instance never lacks an update action; if nothing sets it, it holds
        /// the enum's zero value.
        /// </summary>
        public eMDUpdateAction MDUpdateAction { get; set; }
        public eDeleteReason? DeleteReason { get; set; }
        public eMDEntryType? MDEntryType { get; set; }
        public string MDEntryID { get; set; }
        public string MDEntryRefID { get; set; }
        /// <summary>
        /// A nested block that stays null until assigned, so code that reads it must check for null
        /// before going into it.
        /// </summary>
        public Instrument Instrument { get; set; }
        public eFinancialStatus? FinancialStatus { get; set; }
        public eCorporateAction? CorporateAction { get; set; }
        public decimal? MDEntryPx { get; set; }
        public eOrdType? OrdType { get; set; }
        public string Currency { get; set; }
        public decimal? MDEntrySize { get; set; }
        /// <summary>
        /// UtcDateOnly, LocalMarketDate and UtcTimeStamp members are reference-shaped custom types
        /// whose XML form is defined in MELVIFEN.FIX.
        /// </summary>
        public UtcDateOnly MDEntryDate { get; set; }
        /// <summary>
        /// Kept as a raw string, unlike the typed date and timestamp members, so nothing here
        /// checks its format.
        /// </summary>
        public string MDEntryTime { get; set; }
        public eTickDirection? TickDirection { get; set; }
        public string MDMkt { get; set; }
        public eTradingSessionID? TradingSessionID { get; set; }
        public eTradingSessionSubID? TradingSessionSubID { get; set; }
        public eQuoteCondition? QuoteCondition { get; set; }
        public eTradeCondition? TradeCondition { get; set; }
        public string MDEntryOriginator { get; set; }
        public string LocationID { get; set; }
        public string DeskID { get; set; }
        public eOpenCloseSettlFlag? OpenCloseSettlFlag { get; set; }
        public eTimeInForce? TimeInForce { get; set; }
        public LocalMarketDate ExpireDate { get; set; }
        public UtcTimeStamp ExpireTime { get; set; }
        public decimal? MinQty { get; set; }
        public eExecInst? ExecInst { get; set; }
        public int? SellerDays { get; set; }
        public string OrderID { get; set; }
        public string SecondaryOrderID { get; set; }
        public string QuoteEntryID { get; set; }
        public string MDEntryBuyer { get; set; }
        public string MDEntrySeller { get; set; }
        public int? NumberOfOrders { get; set; }
        public int? MDEntryPositionNo { get; set; }
        public eScope? Scope { get; set; }
        public decimal? PriceDelta { get; set; }
        public decimal? NetChgPrevDay { get; set; }
        public string Text { get; set; }
        public int? EncodedTextLen { get; set; }
        public string EncodedText { get; set; }
        public int? MDPriceLevel { get; set; }
        public eOrderCapacity? OrderCapacity { get; set; }
        public eMDOriginType? MDOriginType { get; set; }
        public decimal? HighPx { get; set; }
        public decimal? LowPx { get; set; }
        public decimal? TradeVolume { get; set; }
        public eSettlType? SettlType { get; set; }
        public LocalMarketDate SettlDate { get; set; }
        public eMDQuoteType? MDQuoteType { get; set; }
        public int? RptSeq { get; set; }
        public eDealingCapacity? DealingCapacity { get; set; }
        public decimal? MDEntrySpotRate { get; set; }
        public decimal? MDEntryForwardPoints { get; set; }
        /// <summary>
        /// XmlElement on a list writes each item as its own sibling element under the name given
        /// here, with no wrapping element. The initialiser means a new instance starts with an
        /// empty list rather than null, so items can be added straight away.
        /// </summary>
        [System.Xml.Serialization.XmlElement(ElementName = "Undly")]
        public List<UndInstrmt> NoUnderlyings { get; set; } = new();
        [System.Xml.Serialization.XmlElement(ElementName = "Leg")]
        public List<InstrmtLeg> NoLegs { get; set; } = new();
        /// <summary>
        /// Party items are written as Pty elements, the same name that other types in this
        /// namespace use for their nested-party lists.
        /// </summary>
        [System.Xml.Serialization.XmlElement(ElementName = "Pty")]
        public List<Parties> NoPartyIDs { get; set; } = new();
    }
}
