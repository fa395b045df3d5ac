/*
 * Defines the data shapes of several trading messages: multileg order cancel/replace, trade
 * capture report request and report, order mass status request, quote request reject, RFQ request,
 * quote status report and quote response. Each class derives from Message and adds only public
 * get/set properties and no methods, so callers fill an instance and hand it to whatever reads or
 * writes messages. XmlElement attributes from System.Xml.Serialization give XmlSerializer a short
 * element name for each repeating-group list. Component types such as Parties, Instrument,
 * UndInstrmt, FinancingDetails and YieldData are shared across classes. No call order is enforced,
 * but reference-typed components start null until a caller assigns them.
 */
namespace MELVIFEN.FIX44;

using MELVIFEN.FIX;
using System.Collections.Generic;
using System.Xml.Serialization;

/// <summary>
/// Holds a cancel/replace request for a multileg order. Order identifiers, account and booking
/// fields, execution instructions, pricing, the single Instrument and several repeating groups sit
/// on one flat object, with per-leg detail kept in NoLegs.
/// </summary>
public class MultilegOrderCancelReplace : Message
{
  /// <summary>
  /// Properties given the null! initializer start out null. For the nullable ones this is their
  /// ordinary "not set" state, and nothing in the class fills in a default later.
  /// </summary>
  public string? OrderID { get; set; } = null!;
  public string? OrigClOrdID { get; set; } = null!;
  public string? ClOrdID { get; set; } = null!;
  public string? SecondaryClOrdID { get; set; } = null!;
  public string? ClOrdLinkID { get; set; } = null!;
  /// <summary>
  /// UtcTimeStamp and LocalMarketDate are the timestamp and date types used throughout instead of
  /// DateTime, so a value here is converted by those types and not by the framework's date
  /// handling.
  /// </summary>
  public UtcTimeStamp? OrigOrdModTime { get; set; } = null!;
  public LocalMarketDate? TradeOriginationDate { get; set; } = null!;
  public LocalMarketDate? TradeDate { get; set; } = null!;
  public string? Account { get; set; } = null!;
  public eAcctIDSource? AcctIDSource { get; set; } = null!;
  public eAccountType? AccountType { get; set; } = null!;
  public eDayBookingInst? DayBookingInst { get; set; } = null!;
  public eBookingUnit? BookingUnit { get; set; } = null!;
  public ePreallocMethod? PreallocMethod { get; set; } = null!;
  public string? AllocID { get; set; } = null!;
  public eSettlType? SettlType { get; set; } = null!;
  public LocalMarketDate? SettlDate { get; set; } = null!;
  public eCashMargin? CashMargin { get; set; } = null!;
  public eClearingFeeIndicator? ClearingFeeIndicator { get; set; } = null!;
  public eHandlInst? HandlInst { get; set; } = null!;
  public eExecInst? ExecInst { get; set; } = null!;
  public decimal? MinQty { get; set; } = null!;
  public decimal? MatchIncrement { get; set; } = null!;
  public int? MaxPriceLevels { get; set; } = null!;
  /// <summary>
  /// DisplayInstruction is a whole component held by reference. It stays null unless a caller
  /// builds one, so readers must null-check before reaching into it.
  /// </summary>
  public DisplayInstruction? DisplayInstruction { get; set; } = null!;
  public decimal? MaxFloor { get; set; } = null!;
  public string? ExDestination { get; set; } = null!;
  public eExDestinationIDSource? ExDestinationIDSource { get; set; } = null!;
  public eProcessCode? ProcessCode { get; set; } = null!;
  /// <summary>
  /// Because XmlElement is placed on a List, XmlSerializer writes each Parties item as its own Pty
  /// element directly under the message, with no wrapping NoPartyIDs element. On reading, it adds
  /// one item per Pty element found. An empty list writes nothing.
  /// </summary>
  [XmlElement(ElementName = "Pty")]
  public List<Parties> NoPartyIDs { get; set; } = new();
  /// <summary>
  /// Here the element name for the allocation group keeps its mixed case exactly as written. A
  /// document that spells it any other way will not fill this list.
  /// </summary>
  [XmlElement(ElementName = "PreAllocMleg")]
  public List<PreAllocMleg> NoAllocs { get; set; } = new();
  /// <summary>
  /// Side has neither a nullable type nor an initializer. A new instance therefore carries the
  /// default value of eSide, and an unset side cannot be told apart from one set to that default.
  /// </summary>
  public eSide Side { get; set; }
  /// <summary>
  /// Instrument is declared non-nullable, yet null! leaves it null after construction. The ! only
  /// silences the compiler's nullable warning, so reading a member of Instrument before assigning
  /// it throws a NullReferenceException.
  /// </summary>
  public Instrument Instrument { get; set; } = null!;
  public decimal? PrevClosePx { get; set; } = null!;
  [XmlElement(ElementName = "TrdSes")]
  public List<TrdgSes> NoTradingSessions { get; set; } = new();
  public decimal? SwapPoints { get; set; } = null!;
  public bool? LocateReqd { get; set; } = null!;
  /// <summary>
  /// TransactTime has no initializer, so it starts as the default of UtcTimeStamp rather than the
  /// current time. A caller must stamp it explicitly.
  /// </summary>
  public UtcTimeStamp TransactTime { get; set; }
  public eQtyType? QtyType { get; set; } = null!;
  /// <summary>
  /// OrderQtyData is another non-nullable component that starts null. Like Instrument, it has to be
  /// assigned before the message is read or written.
  /// </summary>
  public OrderQtyData OrderQtyData { get; set; } = null!;
  [XmlElement(ElementName = "Undly")]
  public List<UndInstrmt> NoUnderlyings { get; set; } = new();
  /// <summary>
  /// OrdType follows the same pattern as Side: it is non-nullable with no initializer, so it holds
  /// the eOrdType default until set.
  /// </summary>
  public eOrdType OrdType { get; set; }
  public ePriceType? PriceType { get; set; } = null!;
  public decimal? Price { get; set; } = null!;
  public ePriceProtectionScope? PriceProtectionScope { get; set; } = null!;
  public decimal? StopPx { get; set; } = null!;
  public string? Currency { get; set; } = null!;
  public string? ComplianceID { get; set; } = null!;
  public bool? SolicitedFlag { get; set; } = null!;
  public string? IOIID { get; set; } = null!;
  public string? QuoteID { get; set; } = null!;
  public eTimeInForce? TimeInForce { get; set; } = null!;
  public UtcTimeStamp? EffectiveTime { get; set; } = null!;
  public LocalMarketDate? ExpireDate { get; set; } = null!;
  public UtcTimeStamp? ExpireTime { get; set; } = null!;
  public eGTBookingInst? GTBookingInst { get; set; } = null!;
  public CommissionData? CommissionData { get; set; } = null!;
  public eOrderCapacity? OrderCapacity { get; set; } = null!;
  public eOrderRestrictions? OrderRestrictions { get; set; } = null!;
  public bool? PreTradeAnonymity { get; set; } = null!;
  public eCustOrderCapacity? CustOrderCapacity { get; set; } = null!;
  public bool? ForexReq { get; set; } = null!;
  public string? SettlCurrency { get; set; } = null!;
  public eBookingType? BookingType { get; set; } = null!;
  public string? Text { get; set; } = null!;
  /// <summary>
  /// EncodedTextLen and EncodedText are separate properties. The class neither computes nor checks
  /// one from the other, so a caller changing EncodedText updates the length itself.
  /// </summary>
  public int? EncodedTextLen { get; set; } = null!;
  public string? EncodedText { get; set; } = null!;
  public ePositionEffect? PositionEffect { get; set; } = null!;
  public eCoveredOrUncovered? CoveredOrUncovered { get; set; } = null!;
  public decimal? MaxShow { get; set; } = null!;
  public PegInstructions? PegInstructions { get; set; } = null!;
  public DiscretionInstructions? DiscretionInstructions { get; set; } = null!;
  public eTargetStrategy? TargetStrategy { get; set; } = null!;
  public string? TargetStrategyParameters { get; set; } = null!;
  public decimal? ParticipationRate { get; set; } = null!;
  public eCancellationRights? CancellationRights { get; set; } = null!;
  public eMoneyLaunderingStatus? MoneyLaunderingStatus { get; set; } = null!;
  public string? RegistID { get; set; } = null!;
  public string? Designation { get; set; } = null!;
  public eMultiLegRptTypeReq? MultiLegRptTypeReq { get; set; } = null!;
  /// <summary>
  /// NoLegs holds LegOrd items written as Ord elements. Other classes in this file also name a list
  /// NoLegs but use different item types and element names (Leg, TrdLeg, QuoteStat, Quot), so leg
  /// XML from one message class will not load into another.
  /// </summary>
  [XmlElement(ElementName = "Ord")]
  public List<LegOrd> NoLegs { get; set; } = new();
  /// <summary>
  /// The strategy parameter group uses the element name StrtPrmGrp. Like every list here, it starts
  /// empty rather than null, so callers can add items without creating the list first.
  /// </summary>
  [XmlElement(ElementName = "StrtPrmGrp")]
  public List<StrategyParameters> NoStrategyParameters { get; set; } = new();
}

/// <summary>
/// Describes a request for trade capture reports. A trade can be selected by identifiers, parties,
/// instrument, legs, dates, session and side. The response transport and destination are carried
/// alongside the request.
/// </summary>
public class TradeCaptureReportRequest : Message
{
  public string? TradeRequestID { get; set; } = null!;
  public string? TradeID { get; set; } = null!;
  public string? SecondaryTradeID { get; set; } = null!;
  public string? FirmTradeID { get; set; } = null!;
  public string? SecondaryFirmTradeID { get; set; } = null!;
  /// <summary>
  /// TradeRequestType is the only value-typed property in this class that is neither nullable nor
  /// initialised, so it always carries some eTradeRequestType value, the type's default when unset.
  /// </summary>
  public eTradeRequestType TradeRequestType { get; set; }
  public eSubscriptionRequestType? SubscriptionRequestType { get; set; } = null!;
  public string? TradeReportID { get; set; } = null!;
  public string? SecondaryTradeReportID { get; set; } = null!;
  public string? ExecID { get; set; } = null!;
  public eExecType? ExecType { get; set; } = null!;
  public string? OrderID { get; set; } = null!;
  public string? ClOrdID { get; set; } = null!;
  public eMatchStatus? MatchStatus { get; set; } = null!;
  public eTrdType? TrdType { get; set; } = null!;
  public eTrdSubType? TrdSubType { get; set; } = null!;
  public eTradeHandlingInstr? TradeHandlingInstr { get; set; } = null!;
  public string? TransferReason { get; set; } = null!;
  public int? SecondaryTrdType { get; set; } = null!;
  public string? TradeLinkID { get; set; } = null!;
  public string? TrdMatchID { get; set; } = null!;
  /// <summary>
  /// This class has four repeating groups, named Pty, Undly, Leg and TrdCapDt. The names are
  /// distinct within the class, so XmlSerializer can route each element to its list.
  /// </summary>
  [XmlElement(ElementName = "Pty")]
  public List<Parties> NoPartyIDs { get; set; } = new();
  [XmlElement(ElementName = "Undly")]
  public List<UndInstrmt> NoUnderlyings { get; set; } = new();
  [XmlElement(ElementName = "Leg")]
  public List<InstrmtLeg> NoLegs { get; set; } = new();
  [XmlElement(ElementName = "TrdCapDt")]
  public List<TrdCapDt> NoDates { get; set; } = new();
  /// <summary>
  /// Instrument, InstrumentExtension and FinancingDetails are non-nullable declarations that all
  /// begin null through null!, so each needs assigning before use.
  /// </summary>
  public Instrument Instrument { get; set; } = null!;
  public InstrumentExtension InstrumentExtension { get; set; } = null!;
  public FinancingDetails FinancingDetails { get; set; } = null!;
  public LocalMarketDate? ClearingBusinessDate { get; set; } = null!;
  public eTradingSessionID? TradingSessionID { get; set; } = null!;
  public eTradingSessionSubID? TradingSessionSubID { get; set; } = null!;
  public string? TimeBracket { get; set; } = null!;
  public eSide? Side { get; set; } = null!;
  public eMultiLegReportingType? MultiLegReportingType { get; set; } = null!;
  public string? TradeInputSource { get; set; } = null!;
  public string? TradeInputDevice { get; set; } = null!;
  public eResponseTransportType? ResponseTransportType { get; set; } = null!;
  public string? ResponseDestination { get; set; } = null!;
  public string? Text { get; set; } = null!;
  public int? EncodedTextLen { get; set; } = null!;
  public string? EncodedText { get; set; } = null!;
  public string? MessageEventSource { get; set; } = null!;
}

/// <summary>
/// Carries one trade capture report. It holds trade and report identifiers, their original and
/// secondary versions, root parties, the instrument with its underlyings and legs, last-fill
/// pricing, sides, regulatory timestamps and settlement details.
/// </summary>
public class TradeCaptureReport : Message
{
  public string? TradeReportID { get; set; } = null!;
  public string? TradeID { get; set; } = null!;
  public string? SecondaryTradeID { get; set; } = null!;
  public string? FirmTradeID { get; set; } = null!;
  public string? SecondaryFirmTradeID { get; set; } = null!;
  public eTradeReportTransType? TradeReportTransType { get; set; } = null!;
  public eTradeReportType? TradeReportType { get; set; } = null!;
  public eTrdRptStatus? TrdRptStatus { get; set; } = null!;
  public string? TradeRequestID { get; set; } = null!;
  public eTrdType? TrdType { get; set; } = null!;
  public eTrdSubType? TrdSubType { get; set; } = null!;
  public int? SecondaryTrdType { get; set; } = null!;
  public eTradeHandlingInstr? TradeHandlingInstr { get; set; } = null!;
  /// <summary>
  /// OrigTradeHandlingInstr is typed char? while TradeHandlingInstr uses the eTradeHandlingInstr
  /// enum type. Any character can be stored here, with no mapping to named values.
  /// </summary>
  public char? OrigTradeHandlingInstr { get; set; } = null!;
  /// <summary>
  /// OrigTradeDate is declared non-nullable yet initialised with null!. This compiles only because
  /// LocalMarketDate is a reference type, which also means the LocalMarketDate? properties
  /// elsewhere are nullable references and not Nullable&lt;T&gt;.
  /// </summary>
  public LocalMarketDate OrigTradeDate { get; set; } = null!;
  public string? OrigTradeID { get; set; } = null!;
  public string? OrigSecondaryTradeID { get; set; } = null!;
  public string? TransferReason { get; set; } = null!;
  public eExecType? ExecType { get; set; } = null!;
  public int? TotNumTradeReports { get; set; } = null!;
  public bool? LastRptRequested { get; set; } = null!;
  public bool? UnsolicitedIndicator { get; set; } = null!;
  public eSubscriptionRequestType? SubscriptionRequestType { get; set; } = null!;
  public string? TradeReportRefID { get; set; } = null!;
  public string? SecondaryTradeReportRefID { get; set; } = null!;
  public string? SecondaryTradeReportID { get; set; } = null!;
  public string? TradeLinkID { get; set; } = null!;
  public string? TrdMatchID { get; set; } = null!;
  public string? ExecID { get; set; } = null!;
  public string? SecondaryExecID { get; set; } = null!;
  public eExecRestatementReason? ExecRestatementReason { get; set; } = null!;
  public bool? PreviouslyReported { get; set; } = null!;
  /// <summary>
  /// NoRootPartyIDs holds RootParties but is written under the element name Pty, the same name
  /// other classes use for Parties. Which item type a Pty element becomes depends on the class
  /// being read, not on the element itself.
  /// </summary>
  [XmlElement(ElementName = "Pty")]
  public List<RootParties> NoRootPartyIDs { get; set; } = new();
  public ePriceType? PriceType { get; set; } = null!;
  public eAsOfIndicator? AsOfIndicator { get; set; } = null!;
  public eSettlSessID? SettlSessID { get; set; } = null!;
  public string? SettlSessSubID { get; set; } = null!;
  public Instrument Instrument { get; set; } = null!;
  [XmlElement(ElementName = "Undly")]
  public List<UndInstrmt> NoUnderlyings { get; set; } = new();
  [XmlElement(ElementName = "Amt")]
  public List<PositionAmountData> NoPosAmt { get; set; } = new();
  public FinancingDetails FinancingDetails { get; set; } = null!;
  public eQtyType? QtyType { get; set; } = null!;
  public YieldData YieldData { get; set; } = null!;
  public string? UnderlyingTradingSessionID { get; set; } = null!;
  public string? UnderlyingTradingSessionSubID { get; set; } = null!;
  public decimal? LastQty { get; set; } = null!;
  [XmlElement(ElementName = "TrdLeg")]
  public List<TrdInstrmtLeg> NoLegs { get; set; } = new();
  public decimal? LastPx { get; set; } = null!;
  public decimal? CalculatedCcyLastQty { get; set; } = null!;
  public string? Currency { get; set; } = null!;
  public string? SettlCurrency { get; set; } = null!;
  public decimal? LastParPx { get; set; } = null!;
  public decimal? LastSpotRate { get; set; } = null!;
  public decimal? LastForwardPoints { get; set; } = null!;
  public decimal? LastSwapPoints { get; set; } = null!;
  public string? LastMkt { get; set; } = null!;
  /// <summary>
  /// TradeDate, like OrigTradeDate, is non-nullable in its declaration but null on construction
  /// until a caller supplies it.
  /// </summary>
  public LocalMarketDate TradeDate { get; set; } = null!;
  public LocalMarketDate? ClearingBusinessDate { get; set; } = null!;
  public decimal? AvgPx { get; set; } = null!;
  public SpreadOrBenchmarkCurveData SpreadOrBenchmarkCurveData { get; set; } = null!;
  public eAvgPxIndicator? AvgPxIndicator { get; set; } = null!;
  [XmlElement(ElementName = "TrdRegTS")]
  public List<TrdRegTimestamps> NoTrdRegTimestamps { get; set; } = new();
  /// <summary>
  /// Each side of the trade is a TrdCapRptSide written as a RptSide element. The list starts empty,
  /// so a report with no sides added serializes no side elements.
  /// </summary>
  [XmlElement(ElementName = "RptSide")]
  public List<TrdCapRptSide> NoSides { get; set; } = new();
  public eMultiLegReportingType? MultiLegReportingType { get; set; } = null!;
  public string? TradeLegRefID { get; set; } = null!;
  /// <summary>
  /// TransactTime has no initializer here either, so it holds the UtcTimeStamp default until set.
  /// </summary>
  public UtcTimeStamp TransactTime { get; set; }
  public eSettlType? SettlType { get; set; } = null!;
  public LocalMarketDate? SettlDate { get; set; } = null!;
  public LocalMarketDate? UnderlyingSettlementDate { get; set; } = null!;
  public eMatchStatus? MatchStatus { get; set; } = null!;
  public eMatchType? MatchType { get; set; } = null!;
  public bool? CopyMsgIndicator { get; set; } = null!;
  public bool? PublishTrdIndicator { get; set; } = null!;
  public eShortSaleReason? ShortSaleReason { get; set; } = null!;
  public string? TierCode { get; set; } = null!;
  public string? MessageEventSource { get; set; } = null!;
  public UtcTimeStamp? LastUpdateTime { get; set; } = null!;
  public decimal? RndPx { get; set; } = null!;
  public string? TZTransactTime { get; set; } = null!;
  public bool? ReportedPxDiff { get; set; } = null!;
  public decimal? GrossTradeAmt { get; set; } = null!;
}

/// <summary>
/// Asks for the status of many orders at once. MassStatusReqType gives the kind of request, and
/// account, session, parties, instrument, underlying and side narrow the selection.
/// </summary>
public class OrderMassStatusRequest : Message
{
  public string? MassStatusReqID { get; set; } = null!;
  /// <summary>
  /// MassStatusReqType is the one non-nullable, uninitialised value property in this class, so an
  /// unset request carries the eMassStatusReqType default.
  /// </summary>
  public eMassStatusReqType MassStatusReqType { get; set; }
  public string? Account { get; set; } = null!;
  public eAcctIDSource? AcctIDSource { get; set; } = null!;
  public eTradingSessionID? TradingSessionID { get; set; } = null!;
  public eTradingSessionSubID? TradingSessionSubID { get; set; } = null!;
  [XmlElement(ElementName = "Pty")]
  public List<Parties> NoPartyIDs { get; set; } = new();
  public Instrument Instrument { get; set; } = null!;
  /// <summary>
  /// Unlike the NoUnderlyings lists in other classes, this request holds a single
  /// UnderlyingInstrument component, which starts null.
  /// </summary>
  public UnderlyingInstrument UnderlyingInstrument { get; set; } = null!;
  public eSide? Side { get; set; } = null!;
}

/// <summary>
/// Rejects a quote request. It carries the request identifiers, a required reject reason, free or
/// encoded text, and the rejected symbols as a repeating group.
/// </summary>
public class QuoteRequestReject : Message
{
  public string? QuoteReqID { get; set; } = null!;
  public string? RFQReqID { get; set; } = null!;
  /// <summary>
  /// QuoteRequestRejectReason is non-nullable with no initializer, so a new instance already holds
  /// the enum's default reason until a caller sets it.
  /// </summary>
  public eQuoteRequestRejectReason QuoteRequestRejectReason { get; set; }
  public string? Text { get; set; } = null!;
  public int? EncodedTextLen { get; set; } = null!;
  public string? EncodedText { get; set; } = null!;
  /// <summary>
  /// The rejected symbols are QuotReqRjct items written as QuotReqRej elements. The element name
  /// and type name differ, so match the element name when reading XML by hand.
  /// </summary>
  [XmlElement(ElementName = "QuotReqRej")]
  public List<QuotReqRjct> NoRelatedSym { get; set; } = new();
}

/// <summary>
/// Requests quotes for a set of symbols. It holds only an identifier, an optional subscription type
/// and the symbol list.
/// </summary>
public class RFQRequest : Message
{
  public string? RFQReqID { get; set; } = null!;
  public eSubscriptionRequestType? SubscriptionRequestType { get; set; } = null!;
  /// <summary>
  /// Each requested symbol is an RFQReq item written under the element name RFQReq, the same as its
  /// type name.
  /// </summary>
  [XmlElement(ElementName = "RFQReq")]
  public List<RFQReq> NoRelatedSym { get; set; } = new();
}

/// <summary>
/// Reports the status of a quote. It repeats the quote's identifiers, parties, instrument,
/// stipulations and legs, with bid/offer prices, sizes, spot rates, forward points and yields,
/// ending with QuoteStatus and text.
/// </summary>
public class QuoteStatusReport : Message
{
  public string? QuoteStatusReqID { get; set; } = null!;
  public string? QuoteReqID { get; set; } = null!;
  public string? QuoteID { get; set; } = null!;
  public string? QuoteRespID { get; set; } = null!;
  public eQuoteType? QuoteType { get; set; } = null!;
  public eTradingSessionID? TradingSessionID { get; set; } = null!;
  public eTradingSessionSubID? TradingSessionSubID { get; set; } = null!;
  [XmlElement(ElementName = "Pty")]
  public List<Parties> NoPartyIDs { get; set; } = new();
  public Instrument Instrument { get; set; } = null!;
  [XmlElement(ElementName = "Undly")]
  public List<UndInstrmt> NoUnderlyings { get; set; } = new();
  [XmlElement(ElementName = "Stip")]
  public List<Stipulations> NoStipulations { get; set; } = new();
  public FinancingDetails FinancingDetails { get; set; } = null!;
  /// <summary>
  /// Leg status entries are LegQuotStat items written as QuoteStat elements, which is a different
  /// name from the Quot element QuoteResponse uses for its legs.
  /// </summary>
  [XmlElement(ElementName = "QuoteStat")]
  public List<LegQuotStat> NoLegs { get; set; } = new();
  public eSide? Side { get; set; } = null!;
  public OrderQtyData OrderQtyData { get; set; } = null!;
  public eSettlType? SettlType { get; set; } = null!;
  public LocalMarketDate? SettlDate { get; set; } = null!;
  public LocalMarketDate? SettlDate2 { get; set; } = null!;
  public decimal? OrderQty2 { get; set; } = null!;
  public string? Currency { get; set; } = null!;
  public string? Account { get; set; } = null!;
  public eAcctIDSource? AcctIDSource { get; set; } = null!;
  public eAccountType? AccountType { get; set; } = null!;
  public UtcTimeStamp? ExpireTime { get; set; } = null!;
  public decimal? Price { get; set; } = null!;
  public ePriceType? PriceType { get; set; } = null!;
  [XmlElement(ElementName = "QuotQual")]
  public List<QuotQual> NoQuoteQualifiers { get; set; } = new();
  public SpreadOrBenchmarkCurveData SpreadOrBenchmarkCurveData { get; set; } = null!;
  public YieldData YieldData { get; set; } = null!;
  public decimal? BidPx { get; set; } = null!;
  public decimal? OfferPx { get; set; } = null!;
  public decimal? MktBidPx { get; set; } = null!;
  public decimal? MktOfferPx { get; set; } = null!;
  public decimal? MinBidSize { get; set; } = null!;
  public decimal? BidSize { get; set; } = null!;
  public decimal? MinOfferSize { get; set; } = null!;
  public decimal? OfferSize { get; set; } = null!;
  public UtcTimeStamp? ValidUntilTime { get; set; } = null!;
  public decimal? BidSpotRate { get; set; } = null!;
  public decimal? OfferSpotRate { get; set; } = null!;
  public decimal? BidForwardPoints { get; set; } = null!;
  public decimal? OfferForwardPoints { get; set; } = null!;
  public decimal? MidPx { get; set; } = null!;
  public decimal? BidYield { get; set; } = null!;
  public decimal? MidYield { get; set; } = null!;
  public decimal? OfferYield { get; set; } = null!;
  /// <summary>
  /// TransactTime is the only non-nullable value-style property in this class without an
  /// initializer, so it holds its type's default until set.
  /// </summary>
  public UtcTimeStamp TransactTime { get; set; }
  public eOrdType? OrdType { get; set; } = null!;
  public decimal? BidForwardPoints2 { get; set; } = null!;
  public decimal? OfferForwardPoints2 { get; set; } = null!;
  public decimal? SettlCurrBidFxRate { get; set; } = null!;
  public decimal? SettlCurrOfferFxRate { get; set; } = null!;
  public eSettlCurrFxRateCalc? SettlCurrFxRateCalc { get; set; } = null!;
  public eCustOrderCapacity? CustOrderCapacity { get; set; } = null!;
  public string? ExDestination { get; set; } = null!;
  public eExDestinationIDSource? ExDestinationIDSource { get; set; } = null!;
  /// <summary>
  /// QuoteStatus appears only in this class and not in QuoteResponse. It is optional and remains
  /// null unless assigned.
  /// </summary>
  public eQuoteStatus? QuoteStatus { get; set; } = null!;
  public string? Text { get; set; } = null!;
  public int? EncodedTextLen { get; set; } = null!;
  public string? EncodedText { get; set; } = null!;
}

/// <summary>
/// Responds to a quote. QuoteRespType gives the kind of response, and the class carries much of
/// QuoteStatusReport's quote detail plus ClOrdID, OrderCapacity and IOIID, but no QuoteStatus or
/// ExpireTime.
/// </summary>
public class QuoteResponse : Message
{
  public string? QuoteRespID { get; set; } = null!;
  public string? QuoteID { get; set; } = null!;
  /// <summary>
  /// QuoteRespType is non-nullable and uninitialised, so a fresh response carries the
  /// eQuoteRespType default rather than null.
  /// </summary>
  public eQuoteRespType QuoteRespType { get; set; }
  public string? ClOrdID { get; set; } = null!;
  public eOrderCapacity? OrderCapacity { get; set; } = null!;
  public string? IOIID { get; set; } = null!;
  public eQuoteType? QuoteType { get; set; } = null!;
  public eTradingSessionID? TradingSessionID { get; set; } = null!;
  public eTradingSessionSubID? TradingSessionSubID { get; set; } = null!;
  [XmlElement(ElementName = "QuotQual")]
  public List<QuotQual> NoQuoteQualifiers { get; set; } = new();
  [XmlElement(ElementName = "Pty")]
  public List<Parties> NoPartyIDs { get; set; } = new();
  public Instrument Instrument { get; set; } = null!;
  [XmlElement(ElementName = "Undly")]
  public List<UndInstrmt> NoUnderlyings { get; set; } = new();
  [XmlElement(ElementName = "Stip")]
  public List<Stipulations> NoStipulations { get; set; } = new();
  public FinancingDetails FinancingDetails { get; set; } = null!;
  /// <summary>
  /// Legs are LegQuot items written as Quot elements. These are not interchangeable with the
  /// LegQuotStat entries of QuoteStatusReport.
  /// </summary>
  [XmlElement(ElementName = "Quot")]
  public List<LegQuot> NoLegs { get; set; } = new();
  public eSide? Side { get; set; } = null!;
  public OrderQtyData OrderQtyData { get; set; } = null!;
  public eSettlType? SettlType { get; set; } = null!;
  public LocalMarketDate? SettlDate { get; set; } = null!;
  public LocalMarketDate? SettlDate2 { get; set; } = null!;
  public decimal? OrderQty2 { get; set; } = null!;
  public string? Currency { get; set; } = null!;
  public string? Account { get; set; } = null!;
  public eAcctIDSource? AcctIDSource { get; set; } = null!;
  public eAccountType? AccountType { get; set; } = null!;
  public decimal? BidPx { get; set; } = null!;
  public decimal? OfferPx { get; set; } = null!;
  public decimal? MktBidPx { get; set; } = null!;
  public decimal? MktOfferPx { get; set; } = null!;
  public decimal? MinBidSize { get; set; } = null!;
  public decimal? BidSize { get; set; } = null!;
  public decimal? MinOfferSize { get; set; } = null!;
  public decimal? OfferSize { get; set; } = null!;
  public UtcTimeStamp? ValidUntilTime { get; set; } = null!;
  public decimal? BidSpotRate { get; set; } = null!;
  public decimal? OfferSpotRate { get; set; } = null!;
  public decimal? BidForwardPoints { get; set; } = null!;
  public decimal? OfferForwardPoints { get; set; } = null!;
  public decimal? MidPx { get; set; } = null!;
  public decimal? BidYield { get; set; } = null!;
  public decimal? MidYield { get; set; } = null!;
  public decimal? OfferYield { get; set; } = null!;
  /// <summary>
  /// TransactTime starts at the UtcTimeStamp default and must be set explicitly.
  /// </summary>
  public UtcTimeStamp TransactTime { get; set; }
  public eOrdType? OrdType { get; set; } = null!;
  public decimal? BidForwardPoints2 { get; set; } = null!;
  public decimal? OfferForwardPoints2 { get; set; } = null!;
  public decimal? SettlCurrBidFxRate { get; set; } = null!;
  public decimal? SettlCurrOfferFxRate { get; set; } = null!;
  public eSettlCurrFxRateCalc? SettlCurrFxRateCalc { get; set; } = null!;
  public eCustOrderCapacity? CustOrderCapacity { get; set; } = null!;
  public string? ExDestination { get; set; } = null!;
  public eExDestinationIDSource? ExDestinationIDSource { get; set; } = null!;
  public string? Text { get; set; } = null!;
  public int? EncodedTextLen { get; set; } = null!;
  public string? EncodedText { get; set; } = null!;
  /// <summary>
  /// Price and PriceType come after the text fields here, while QuoteStatusReport declares them
  /// earlier. Code that maps between the two classes should match properties by name, not by
  /// position.
  /// </summary>
  public decimal? Price { get; set; } = null!;
  public ePriceType? PriceType { get; set; } = null!;
  public SpreadOrBenchmarkCurveData SpreadOrBenchmarkCurveData { get; set; } = null!;
  public YieldData YieldData { get; set; } = null!;
}
