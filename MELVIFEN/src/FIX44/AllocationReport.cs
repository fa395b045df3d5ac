/*
 * Holds the fields of an allocation report as public get/set properties so that
 * System.Xml.Serialization can write and read it; the class adds no logic beyond what Message
 * supplies. Scalar properties become elements named after the property. Each repeating group is a
 * List marked with XmlElement, so its items are written as sibling elements under the short name
 * given (for example OrdAlloc or Alloc), with no wrapper element. Nullable value types and
 * reference types hold optional data, while the non-nullable value types always carry a value.
 */
using System.Xml.Serialization;
using System.Collections.Generic;
using MELVIFEN.FIX;
namespace MELVIFEN.FIX44
{
    public class AllocationReport : Message
    {
        public string AllocReportID { get; set; }
        public string AllocID { get; set; }
        /// <summary>
        /// AllocTransType, AllocReportType, AllocStatus, Side, Quantity and AvgPx have no ?, so
        /// every instance has a value for them. On a new report they hold 0 or the enum's zero
        /// member until set, and XmlSerializer writes that default like any real value.
        /// </summary>
        public eAllocTransType AllocTransType { get; set; }
        public string AllocReportRefID { get; set; }
        /// <summary>
        /// The ? on these enums is what makes a field optional: null means not given, which keeps
        /// it apart from the enum's zero member.
        /// </summary>
        public eAllocCancReplaceReason? AllocCancReplaceReason { get; set; }
        public string SecondaryAllocID { get; set; }
        public eAllocReportType AllocReportType { get; set; }
        public eAllocStatus AllocStatus { get; set; }
        public eAllocRejCode? AllocRejCode { get; set; }
        public string RefAllocID { get; set; }
        public eAllocIntermedReqType? AllocIntermedReqType { get; set; }
        public string AllocLinkID { get; set; }
        public eAllocLinkType? AllocLinkType { get; set; }
        public string BookingRefID { get; set; }
        public LocalMarketDate ClearingBusinessDate { get; set; }
        public eTrdType? TrdType { get; set; }
        public eTrdSubType? TrdSubType { get; set; }
        public eMultiLegReportingType? MultiLegReportingType { get; set; }
        public eCustOrderCapacity? CustOrderCapacity { get; set; }
        public string TradeInputSource { get; set; }
        public decimal? RndPx { get; set; }
        public string MessageEventSource { get; set; }
        public string TradeInputDevice { get; set; }
        public eAvgPxIndicator? AvgPxIndicator { get; set; }
        public eAllocNoOrdersType? AllocNoOrdersType { get; set; }
        public bool? PreviouslyReported { get; set; }
        public bool? ReversalIndicator { get; set; }
        public eMatchType? MatchType { get; set; }
        public eSide Side { get; set; }
        public Instrument Instrument { get; set; }
        public InstrumentExtension InstrumentExtension { get; set; }
        public FinancingDetails FinancingDetails { get; set; }
        public decimal Quantity { get; set; }
        public eQtyType? QtyType { get; set; }
        public string LastMkt { get; set; }
        public LocalMarketDate TradeOriginationDate { get; set; }
        public eTradingSessionID? TradingSessionID { get; set; }
        public eTradingSessionSubID? TradingSessionSubID { get; set; }
        public ePriceType? PriceType { get; set; }
        public decimal AvgPx { get; set; }
        public decimal? AvgParPx { get; set; }
        public SpreadOrBenchmarkCurveData SpreadOrBenchmarkCurveData { get; set; }
        public string Currency { get; set; }
        public int? AvgPxPrecision { get; set; }
        public LocalMarketDate TradeDate { get; set; }
        public UtcTimeStamp TransactTime { get; set; }
        public eSettlType? SettlType { get; set; }
        public LocalMarketDate SettlDate { get; set; }
        public eBookingType? BookingType { get; set; }
        public decimal? GrossTradeAmt { get; set; }
        public decimal? Concession { get; set; }
        public decimal? TotalTakedown { get; set; }
        public decimal? NetMoney { get; set; }
        public ePositionEffect? PositionEffect { get; set; }
        public bool? AutoAcceptIndicator { get; set; }
        public string Text { get; set; }
        /// <summary>
        /// EncodedTextLen is stored separately from EncodedText and nothing here computes it, so
        /// whoever fills EncodedText sets the length too.
        /// </summary>
        public int? EncodedTextLen { get; set; }
        public string EncodedText { get; set; }
        public int? NumDaysInterest { get; set; }
        public decimal? AccruedInterestRate { get; set; }
        public decimal? AccruedInterestAmt { get; set; }
        public decimal? TotalAccruedInterestAmt { get; set; }
        public decimal? InterestAtMaturity { get; set; }
        public decimal? EndAccruedInterestAmt { get; set; }
        public decimal? StartCash { get; set; }
        public decimal? EndCash { get; set; }
        public bool? LegalConfirm { get; set; }
        public YieldData YieldData { get; set; }
        public int? TotNoAllocs { get; set; }
        public bool? LastFragment { get; set; }

        /// <summary>
        /// Each group list starts as an empty list, so callers can Add without a null check, and an
        /// empty list writes no elements. The property is NoOrders but the element is OrdAlloc:
        /// renaming the property leaves the XML unchanged, while changing ElementName stops
        /// existing documents from matching.
        /// </summary>
        [XmlElement(ElementName = "OrdAlloc")]
        public List<OrdAlloc> NoOrders { get; set; } = new List<OrdAlloc>();

        /// <summary>
        /// ExecAlloc items are read and written as AllExc elements, a name that follows neither the
        /// property nor the item type.
        /// </summary>
        [XmlElement(ElementName = "AllExc")]
        public List<ExecAlloc> NoExecs { get; set; } = new List<ExecAlloc>();

        [XmlElement(ElementName = "Undly")]
        public List<UndInstrmt> NoUnderlyings { get; set; } = new List<UndInstrmt>();

        [XmlElement(ElementName = "Leg")]
        public List<InstrmtLeg> NoLegs { get; set; } = new List<InstrmtLeg>();

        [XmlElement(ElementName = "Pty")]
        public List<Parties> NoPartyIDs { get; set; } = new List<Parties>();

        [XmlElement(ElementName = "Stip")]
        public List<Stipulations> NoStipulations { get; set; } = new List<Stipulations>();

        [XmlElement(ElementName = "Amt")]
        public List<PositionAmountData> NoPosAmt { get; set; } = new List<PositionAmountData>();

        /// <summary>
        /// TotNoAllocs is not derived from this list's Count; the caller sets both.
        /// </summary>
        [XmlElement(ElementName = "Alloc")]
        public List<Alloc> NoAllocs { get; set; } = new List<Alloc>();
    }
}
