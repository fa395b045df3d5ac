/*
 * Models FIX 4.4 collateral, network status, user, confirmation, contrary intention, security
 * update, position, allocation alert, execution ack and trading session messages as property bags
 * deriving from Message. Optional numbers, flags and enums are nullable, while the few value types
 * declared without ? always carry a value, the type's zero value if unset. Repeating groups are
 * lists initialized empty, and their XmlElement attributes make XmlSerializer write each entry as
 * a sibling element with the short name given, without a wrapping element. No class validates or
 * links its fields; keeping related fields consistent is left to whoever fills them.
 */
using System.Collections.Generic;
using MELVIFEN.FIX;
using MELVIFEN.FIX42;

namespace MELVIFEN.FIX44
{
    #region Collateral Report
    /// <summary>
    /// CollStatus is the only enum in this class declared without ?, so it is never absent and
    /// holds the enum's zero value when unset; every other enum here is optional.
    /// </summary>
    public class CollateralReport : Message
    {
        public string CollRptID { get; set; }
        public string CollInquiryID { get; set; }
        public UtcTimeStamp TransactTime { get; set; }
        public eCollApplType? CollApplType { get; set; }
        public eFinancialStatus? FinancialStatus { get; set; }
        public eCollStatus CollStatus { get; set; }
        /// <summary>
        /// TotNumReports and LastRptRequested are independent nullable values; nothing here checks
        /// that a report flagged as last agrees with the total count.
        /// </summary>
        public int? TotNumReports { get; set; }
        public bool? LastRptRequested { get; set; }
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
        /// <summary>
        /// Monetary amounts use decimal? so values like 0.1 are held exactly and null stays
        /// distinct from an amount of zero.
        /// </summary>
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
        public SettlInstructionsData SettlInstructionsData { get; set; }
        public eTradingSessionID? TradingSessionID { get; set; }
        public eTradingSessionSubID? TradingSessionSubID { get; set; }
        public eSettlSessID? SettlSessID { get; set; }
        public string SettlSessSubID { get; set; }
        public LocalMarketDate ClearingBusinessDate { get; set; }
        public string Text { get; set; }
        /// <summary>
        /// EncodedTextLen is stored apart from EncodedText and is not derived from it; whoever sets
        /// EncodedText sets the matching length as well.
        /// </summary>
        public int? EncodedTextLen { get; set; }
        public string EncodedText { get; set; }

        /// <summary>
        /// Serialized as repeated Pty elements directly under the report; for example, two parties
        /// produce two adjacent Pty elements, and an empty list writes none.
        /// </summary>
        [System.Xml.Serialization.XmlElement(ElementName = "Pty")]
        public List<Parties> NoPartyIDs { get; set; } = new List<Parties>();
        [System.Xml.Serialization.XmlElement(ElementName = "CollExc")]
        public List<ExecColl> NoExecs { get; set; } = new List<ExecColl>();
        [System.Xml.Serialization.XmlElement(ElementName = "TrdColl")]
        public List<TrdColl> NoTrades { get; set; } = new List<TrdColl>();
        [System.Xml.Serialization.XmlElement(ElementName = "Leg")]
        public List<InstrmtLeg> NoLegs { get; set; } = new List<InstrmtLeg>();
        [System.Xml.Serialization.XmlElement(ElementName = "Undly")]
        public List<UndInstrmt> NoUnderlyings { get; set; } = new List<UndInstrmt>();
        [System.Xml.Serialization.XmlElement(ElementName = "TrdRegTS")]
        public List<TrdRegTimestamps> NoTrdRegTimestamps { get; set; } = new List<TrdRegTimestamps>();
        /// <summary>
        /// MiscFees appears in the report but not in CollateralInquiry or CollateralInquiryAck.
        /// </summary>
        [System.Xml.Serialization.XmlElement(ElementName = "MiscFees")]
        public List<MiscFees> NoMiscFees { get; set; } = new List<MiscFees>();
        [System.Xml.Serialization.XmlElement(ElementName = "Stip")]
        public List<Stipulations> NoStipulations { get; set; } = new List<Stipulations>();

    }
    #endregion

    #region Collateral Inquiry
    /// <summary>
    /// Shares most scalar fields with CollateralReport but adds subscription and response-transport
    /// settings and a qualifier group. It lacks the report's status, fee, report-count and
    /// transaction-time fields.
    /// </summary>
    public class CollateralInquiry : Message
    {

        public string CollInquiryID { get; set; }
        /// <summary>
        /// Every enum in this class is nullable, so a new inquiry has no enum value that must be
        /// supplied.
        /// </summary>
        public eSubscriptionRequestType? SubscriptionRequestType { get; set; }
        public eResponseTransportType? ResponseTransportType { get; set; }
        public string ResponseDestination { get; set; }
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
        public SettlInstructionsData SettlInstructionsData { get; set; }
        public eTradingSessionID? TradingSessionID { get; set; }
        public eTradingSessionSubID? TradingSessionSubID { get; set; }
        public eSettlSessID? SettlSessID { get; set; }
        public string SettlSessSubID { get; set; }
        public LocalMarketDate ClearingBusinessDate { get; set; }
        public string Text { get; set; }
        public int? EncodedTextLen { get; set; }
        public string EncodedText { get; set; }

        /// <summary>
        /// Uses the element name Qual; CollateralInquiryAck maps its qualifier list to the same
        /// name, so both messages share that XML shape for qualifiers.
        /// </summary>
        [System.Xml.Serialization.XmlElement(ElementName = "Qual")]
        public List<CollInqQual> NoCollInquiryQualifier { get; set; } = new List<CollInqQual>();
        [System.Xml.Serialization.XmlElement(ElementName = "Pty")]
        public List<Parties> NoPartyIDs { get; set; } = new List<Parties>();
        [System.Xml.Serialization.XmlElement(ElementName = "CollExc")]
        public List<ExecColl> NoExecs { get; set; } = new List<ExecColl>();
        [System.Xml.Serialization.XmlElement(ElementName = "TrdColl")]
        public List<TrdColl> NoTrades { get; set; } = new List<TrdColl>();
        [System.Xml.Serialization.XmlElement(ElementName = "Leg")]
        public List<InstrmtLeg> NoLegs { get; set; } = new List<InstrmtLeg>();
        [System.Xml.Serialization.XmlElement(ElementName = "Undly")]
        public List<UndInstrmt> NoUnderlyings { get; set; } = new List<UndInstrmt>();
        [System.Xml.Serialization.XmlElement(ElementName = "TrdRegTS")]
        public List<TrdRegTimestamps> NoTrdRegTimestamps { get; set; } = new List<TrdRegTimestamps>();
        [System.Xml.Serialization.XmlElement(ElementName = "Stip")]
        public List<Stipulations> NoStipulations { get; set; } = new List<Stipulations>();

    }

    /// <summary>
    /// NetworkRequestType is non-nullable and so always present, defaulting to the enum's zero
    /// value. Requested company IDs are written as CIDReq elements.
    /// </summary>
    public class NetworkCounterpartySystemStatusRequest : Message
    {
        public eNetworkRequestType NetworkRequestType { get; set; }
        public string NetworkRequestID { get; set; }

        [System.Xml.Serialization.XmlElement(ElementName ="CIDReq")]
        public List<CompIDReq> NoCompIDs { get; set; } = new List<CompIDReq>();
    }

    /// <summary>
    /// NetworkRequestID, NetworkResponseID and LastNetworkResponseID are plain strings that this
    /// class does not relate to one another. Entries are written as CIDStat, distinct from the
    /// request's CIDReq, even though both properties are named NoCompIDs.
    /// </summary>
    public class NetworkCounterpartySystemStatusResponse : Message
    {
        public eNetworkStatusResponseType NetworkStatusResponseType { get; set; }
        public string NetworkRequestID { get; set; }
        public string NetworkResponseID { get; set; }
        public string LastNetworkResponseID { get; set; }

        [System.Xml.Serialization.XmlElement(ElementName ="CIDStat")]
        public List<CompIDStat> NoCompIDs { get; set; } = new List<CompIDStat>();
    }

    #endregion

    /// <summary>
    /// Credentials are held as plain string properties. UserRequestType is non-nullable, so an
    /// unset value is the enum's zero member. RawDataLength and RawData are independent and are not
    /// checked against each other.
    /// </summary>
    public class UserRequest : Message
    {
        public string UserRequestID { get; set; }
        public eUserRequestType UserRequestType { get; set; }
        public string Username { get; set; }
        public string Password { get; set; }
        public string NewPassword { get; set; }
        public int? RawDataLength { get; set; }
        public string RawData { get; set; }
    }

    /// <summary>
    /// Carries a UserRequestID string with no link to a UserRequest object; UserStatus is nullable,
    /// so a response can leave it out.
    /// </summary>
    public class UserResponse : Message
    {
        public string UserRequestID { get; set; }
        public string Username { get; set; }
        public eUserStatus? UserStatus { get; set; }
        public string UserStatusText { get; set; }
    }


    #region Collateral Inquiry Ack
    /// <summary>
    /// CollInquiryStatus is non-nullable while CollInquiryResult is optional. The class repeats the
    /// inquiry's identifying fields and most of its group lists but has no trade-regulation
    /// timestamp or stipulation group.
    /// </summary>
    public class CollateralInquiryAck : Message
    {
        public string CollInquiryID { get; set; }
        public eCollInquiryStatus CollInquiryStatus { get; set; }
        public eCollInquiryResult? CollInquiryResult { get; set; }
        public int? TotNumReports { get; set; }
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
        public eTradingSessionID? TradingSessionID { get; set; }
        public eTradingSessionSubID? TradingSessionSubID { get; set; }
        public eSettlSessID? SettlSessID { get; set; }
        public string SettlSessSubID { get; set; }
        public LocalMarketDate ClearingBusinessDate { get; set; }
        public eResponseTransportType? ResponseTransportType { get; set; }
        public string ResponseDestination { get; set; }
        public string Text { get; set; }
        public int? EncodedTextLen { get; set; }
        public string EncodedText { get; set; }

        [System.Xml.Serialization.XmlElement(ElementName = "Qual")]
        public List<CollInqQual> NoCollInquiryQualifier { get; set; } = new List<CollInqQual>();
        [System.Xml.Serialization.XmlElement(ElementName = "Pty")]
        public List<Parties> NoPartyIDs { get; set; } = new List<Parties>();
        [System.Xml.Serialization.XmlElement(ElementName = "CollExc")]
        public List<ExecColl> NoExecs { get; set; } = new List<ExecColl>();
        [System.Xml.Serialization.XmlElement(ElementName = "TrdColl")]
        public List<TrdColl> NoTrades { get; set; } = new List<TrdColl>();
        [System.Xml.Serialization.XmlElement(ElementName = "Leg")]
        public List<InstrmtLeg> NoLegs { get; set; } = new List<InstrmtLeg>();
        [System.Xml.Serialization.XmlElement(ElementName = "Undly")]
        public List<UndInstrmt> NoUnderlyings { get; set; } = new List<UndInstrmt>();
    }
    #endregion

    /// <summary>
    /// ConfirmType is non-nullable and so always has a value. AllocAcctIDSource is a raw int?
    /// rather than an enum, unlike AllocAccountType. Orders are written as OrdAlloc elements, the
    /// same name AllocationInstructionAlert uses for its order list.
    /// </summary>
    public class ConfirmationRequest : Message
    {
        public string ConfirmReqID { get; set; }
        public eConfirmType ConfirmType { get; set; }
        public string AllocID { get; set; }
        public string SecondaryAllocID { get; set; }
        public string IndividualAllocID { get; set; }
        public UtcTimeStamp TransactTime { get; set; }
        public string AllocAccount { get; set; }
        public int? AllocAcctIDSource { get; set; }

        public eAllocAccountType? AllocAccountType { get; set; }
        public string Text { get; set; }
        public int? EncodedTextLen { get; set; }
        public string EncodedText { get; set; }

        [System.Xml.Serialization.XmlElement(ElementName = "OrdAlloc")]
        public List<OrdAlloc> NoOrders { get; set; } = new List<OrdAlloc>();
    }

    #region Contrary Intention Report

    /// <summary>
    /// Its expiration quantities use the element name Qty, which AdjustedPositionReport also uses
    /// for a different entry type, PositionQty. Readers therefore need the enclosing message to
    /// know which type a Qty element holds.
    /// </summary>
    public class ContraryIntentionReport : Message
    {
        public string ContIntRptID { get; set; }
        public UtcTimeStamp TransactTime { get; set; }
        /// <summary>
        /// A bool? keeps three states: null when unset, or an explicit true or false.
        /// </summary>
        public bool? LateIndicator { get; set; }
        public string InputSource { get; set; }
        public LocalMarketDate ClearingBusinessDate { get; set; }
        public Instrument Instrument { get; set; }
        public string Text { get; set; }
        public int? EncodedTextLen { get; set; }
        public string EncodedText { get; set; }

        [System.Xml.Serialization.XmlElement(ElementName = "Pty")]
        public List<Parties> NoPartyIDs { get; set; } = new List<Parties>();
        [System.Xml.Serialization.XmlElement(ElementName = "Qty")]
        public List<ExpirationQty> NoExpiration { get; set; } = new List<ExpirationQty>();
        [System.Xml.Serialization.XmlElement(ElementName = "Undly")]
        public List<UndInstrmt> NoUnderlyings { get; set; } = new List<UndInstrmt>();
    }
    #endregion

    /// <summary>
    /// SecurityReportID is int? here while most identifiers in this file are strings, so it can
    /// only hold whole-number IDs. Legs use the same Leg element name as the other messages.
    /// </summary>
    public class SecurityDefinitionUpdateReport : Message
    {
        public int? SecurityReportID { get; set; }
        public string SecurityReqID { get; set; }
        public string SecurityResponseID { get; set; }
        public eSecurityResponseType? SecurityResponseType { get; set; }
        public LocalMarketDate ClearingBusinessDate { get; set; }
        public eSecurityUpdateAction? SecurityUpdateAction { get; set; }
        public eCorporateAction? CorporateAction { get; set; }
        public Instrument Instrument { get; set; }
        public string Currency { get; set; }
        public string Text { get; set; }
        public int? EncodedTextLen { get; set; }
        public string EncodedText { get; set; }

        [System.Xml.Serialization.XmlElement(ElementName = "Leg")]
        public List<InstrmtLeg> NoLegs { get; set; } = new List<InstrmtLeg>();
    }

    /// <summary>
    /// TotNoRelatedSym and LastFragment are stored as given, and nothing here compares
    /// TotNoRelatedSym with NoRelatedSym.Count. For example, a fragment holding 50 of 200 symbols
    /// carries TotNoRelatedSym 200 alongside 50 list entries.
    /// </summary>
    public class SecurityListUpdateReport : Message
    {
        public int? SecurityReportID { get; set; }
        public string SecurityReqID { get; set; }
        public string SecurityResponseID { get; set; }
        public eSecurityRequestResult? SecurityRequestResult { get; set; }
        public int? TotNoRelatedSym { get; set; }
        public LocalMarketDate ClearingBusinessDate { get; set; }
        public eSecurityUpdateAction? SecurityUpdateAction { get; set; }
        public eCorporateAction? CorporateAction { get; set; }
        public bool? LastFragment { get; set; }

        [System.Xml.Serialization.XmlElement(ElementName = "SecL")]
        public List<SecLstUpdRelSym> NoRelatedSym { get; set; } = new List<SecLstUpdRelSym>();
    }

    #region Adjusted Position Report

    /// <summary>
    /// SettlPrice and PriorSettlPrice are separate nullable decimals, and no difference between
    /// them is stored. For prices of 101.25 and 100.75, a consumer computes the 0.50 change itself.
    /// </summary>
    public class AdjustedPositionReport : Message
    {
        public string PosMaintRptID { get; set; }
        public ePosReqType? PosReqType { get; set; }
        public LocalMarketDate ClearingBusinessDate { get; set; }
        public eSettlSessID? SettlSessID { get; set; }
        public string PosMaintRptRefID { get; set; }
        public decimal? SettlPrice { get; set; }
        public decimal? PriorSettlPrice { get; set; }

        [System.Xml.Serialization.XmlElement(ElementName = "Pty")]
        public List<Parties> NoPartyIDs { get; set; } = new List<Parties>();
        [System.Xml.Serialization.XmlElement(ElementName = "Qty")]
        public List<PositionQty> NoPositions { get; set; } = new List<PositionQty>();
    }
    #endregion

    #region Allocation Instruction Alert

    /// <summary>
    /// AllocTransType, AllocType and Side are the only non-nullable enums, so each always has a
    /// value, zero if unset; every other enum, number and flag here is nullable. The class carries
    /// eight repeating groups, covering orders, executions, underlyings, legs, parties,
    /// stipulations, position amounts and allocations.
    /// </summary>
    public class AllocationInstructionAlert : Message
    {
        public string AllocID { get; set; }
        public eAllocTransType AllocTransType { get; set; }
        public eAllocType AllocType { get; set; }
        public string SecondaryAllocID { get; set; }
        public string RefAllocID { get; set; }
        public eAllocCancReplaceReason? AllocCancReplaceReason { get; set; }
        public eAllocIntermedReqType? AllocIntermedReqType { get; set; }
        public string AllocLinkID { get; set; }
        public eAllocLinkType? AllocLinkType { get; set; }
        public string BookingRefID { get; set; }
        public eAllocNoOrdersType? AllocNoOrdersType { get; set; }
        public bool? PreviouslyReported { get; set; }
        public bool? ReversalIndicator { get; set; }
        public eMatchType? MatchType { get; set; }

        public eSide Side { get; set; }

        public Instrument Instrument { get; set; }
        public InstrumentExtension InstrumentExtension { get; set; }
        public FinancingDetails FinancingDetails { get; set; }
        public decimal? Quantity { get; set; }
        public eQtyType? QtyType { get; set; }
        public string LastMkt { get; set; }
        public LocalMarketDate TradeOriginationDate { get; set; }
        public eTradingSessionID? TradingSessionID { get; set; }
        public eTradingSessionSubID? TradingSessionSubID { get; set; }
        public ePriceType? PriceType { get; set; }
        public decimal? AvgPx { get; set; }
        public decimal? AvgParPx { get; set; }
        public SpreadOrBenchmarkCurveData SpreadOrBenchmarkCurveData { get; set; }
        public string Currency { get; set; }
        /// <summary>
        /// AvgPxPrecision is kept as a separate int? and is not applied to AvgPx by this class.
        /// Rounding, for example 100.12345 at precision 2 to 100.12, is left to the consumer.
        /// </summary>
        public int? AvgPxPrecision { get; set; }
        public LocalMarketDate TradeDate { get; set; }
        public UtcTimeStamp TransactTime { get; set; }

        public eSettlType? SettlType { get; set; }
        public LocalMarketDate SettlDate { get; set; }
        public eBookingType? BookingType { get; set; }
        /// <summary>
        /// GrossTradeAmt, Concession, TotalTakedown and NetMoney are stored independently; nothing
        /// here derives NetMoney from the other amounts.
        /// </summary>
        public decimal? GrossTradeAmt { get; set; }
        public decimal? Concession { get; set; }
        public decimal? TotalTakedown { get; set; }
        public decimal? NetMoney { get; set; }
        public ePositionEffect? PositionEffect { get; set; }
        public bool? AutoAcceptIndicator { get; set; }
        public string Text { get; set; }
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

        /// <summary>
        /// TotNoAllocs is stored as given and is not compared with NoAllocs.Count, so a fragment
        /// may hold fewer entries than the total.
        /// </summary>
        public int? TotNoAllocs { get; set; }
        public bool? LastFragment { get; set; }
        public eAvgPxIndicator? AvgPxIndicator { get; set; }
        public LocalMarketDate ClearingBusinessDate { get; set; }
        public eTrdType? TrdType { get; set; }
        public eTrdSubType? TrdSubType { get; set; }
        public eCustOrderCapacity? CustOrderCapacity { get; set; }
        public string TradeInputSource { get; set; }
        public eMultiLegReportingType? MultiLegReportingType { get; set; }

        public string MessageEventSource { get; set; }
        public decimal? RndPx { get; set; }

        [System.Xml.Serialization.XmlElement(ElementName = "OrdAlloc")]
        public List<OrdAlloc> NoOrders { get; set; } = new List<OrdAlloc>();

        [System.Xml.Serialization.XmlElement(ElementName = "AllExc")]
        public List<ExecAlloc> NoExecs { get; set; } = new List<ExecAlloc>();

        [System.Xml.Serialization.XmlElement(ElementName = "Undly")]
        public List<UndInstrmt> NoUnderlyings { get; set; } = new List<UndInstrmt>();

        [System.Xml.Serialization.XmlElement(ElementName = "Leg")]
        public List<InstrmtLeg> NoLegs { get; set; } = new List<InstrmtLeg>();

        [System.Xml.Serialization.XmlElement(ElementName = "Pty")]
        public List<Parties> NoPartyIDs { get; set; } = new List<Parties>();

        [System.Xml.Serialization.XmlElement(ElementName = "Stip")]
        public List<Stipulations> NoStipulations { get; set; } = new List<Stipulations>();

        /// <summary>
        /// Position amounts are written as Amt elements holding PositionAmountData entries.
        /// </summary>
        [System.Xml.Serialization.XmlElement(ElementName = "Amt")]
        public List<PositionAmountData> NoPosAmt { get; set; } = new List<PositionAmountData>();

        /// <summary>
        /// Allocation entries are written as Alloc elements, one per item in the list.
        /// </summary>
        [System.Xml.Serialization.XmlElement(ElementName = "Alloc")]
        public List<Alloc> NoAllocs { get; set; } = new List<Alloc>();
    }

    #endregion

    #region Execution Ack

    /// <summary>
    /// ExecAckStatus and Side are non-nullable, so both always carry a value. The last, cumulative
    /// and average quantity and price fields are optional decimals, where null stays distinct from
    /// zero.
    /// </summary>
    public class ExecutionAck : Message
    {
        public string OrderID { get; set; }
        public string SecondaryOrderID { get; set; }
        public string ClOrdID { get; set; }
        public eExecAckStatus ExecAckStatus { get; set; }
        public string ExecID { get; set; }
        public eDKReason? DKReason { get; set; }
        public Instrument Instrument { get; set; }
        public eSide Side { get; set; }
        public OrderQtyData OrderQtyData { get; set; }
        public decimal? LastQty { get; set; }
        public decimal? LastPx { get; set; }
        public ePriceType? PriceType { get; set; }
        public decimal? LastParPx { get; set; }
        public decimal? CumQty { get; set; }
        public decimal? AvgPx { get; set; }
        public string Text { get; set; }
        public int? EncodedTextLen { get; set; }
        public string EncodedText { get; set; }

        [System.Xml.Serialization.XmlElement(ElementName = "Undly")]
        public List<UndInstrmt> NoUnderlyings { get; set; } = new List<UndInstrmt>();

        [System.Xml.Serialization.XmlElement(ElementName = "Leg")]
        public List<InstrmtLeg> NoLegs { get; set; } = new List<InstrmtLeg>();
    }

    #endregion

    #region Trading Session List

    /// <summary>
    /// TradSesReqID is a plain string with no link here to a request object. Sessions are
    /// serialized as TrdSessLstGrp elements, one per entry.
    /// </summary>
    public class TradingSessionList : Message
    {
        public string TradSesReqID { get; set; }

        [System.Xml.Serialization.XmlElement(ElementName = "TrdSessLstGrp")]
        public List<TrdSessLst> NoTradingSessions { get; set; } = new List<TrdSessLst>();
    }
    #endregion

    /// <summary>
    /// SubscriptionRequestType is the one non-nullable enum, so every request carries a
    /// subscription value, the enum's zero member if unset. Session ID, sub ID, method and mode are
    /// optional.
    /// </summary>
    public class TradingSessionListRequest : Message
    {
        public string TradSesReqID { get; set; }
        public eTradingSessionID? TradingSessionID { get; set; }
        public eTradingSessionSubID? TradingSessionSubID { get; set; }
        public string SecurityExchange { get; set; }
        public eTradSesMethod? TradSesMethod { get; set; }
        public eTradSesMode? TradSesMode { get; set; }
        public eSubscriptionRequestType SubscriptionRequestType { get; set; }
    }

}
