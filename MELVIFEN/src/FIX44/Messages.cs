// FIX Version: 4.4

namespace MELVIFEN.FIX44;

/// <summary>
/// Holds the fields of a DontKnowTrade as plain properties on top of Message, with no logic of its
/// own. Nullable properties can stay unset. DKReason and Side are non-nullable value types, so they
/// always carry a value. The two lists start empty, and XmlSerializer writes each item as a bare
/// "Undly" or "Leg" sibling element with no wrapper, so an empty list writes nothing.
/// </summary>
public class DontKnowTrade : Message
{
  public string? OrderID { get; set; }

  public string? SecondaryOrderID { get; set; }

  public string? ExecID { get; set; }

  /// <summary>
  /// Non-nullable, so a new instance already holds default(eDKReason), the enum value 0. A message
  /// where DKReason was never assigned cannot be told apart from one deliberately set to the zero
  /// member.
  /// </summary>
  public eDKReason DKReason { get; set; }

  public Instrument? Instrument { get; set; }

  /// <summary>
  /// Non-nullable here, unlike the eSide? on Quote. Forgetting to set it silently leaves the enum
  /// value 0 rather than an absent side.
  /// </summary>
  public eSide Side { get; set; }

  public OrderQtyData? OrderQtyData { get; set; }

  /// <summary>
  /// Decimal keeps base-10 quantities and prices exact, for example 0.1 stays 0.1 instead of a
  /// nearby binary fraction. Null means the value was not supplied.
  /// </summary>
  public decimal? LastQty { get; set; }

  public decimal? LastPx { get; set; }

  public string? Text { get; set; }

  /// <summary>
  /// Nothing in this class derives this from EncodedText. Whoever fills the message sets both, and
  /// the two can disagree, for example a length of 5 with a 3-character string.
  /// </summary>
  public int? EncodedTextLen { get; set; }

  public string? EncodedText { get; set; }

  ///<summary>
  /// Contains 'repeated group'.
  ///</summary>
  [System.Xml.Serialization.XmlElement(ElementName = "Undly")]
  public List<UndInstrmt> NoUnderlyings { get; set; } = new();

  ///<summary>
  /// Contains 'repeated group'.
  ///</summary>
  [System.Xml.Serialization.XmlElement(ElementName = "Leg")]
  public List<InstrmtLeg> NoLegs { get; set; } = new();

}

/// <summary>
/// The only repeated group is NoRelatedSym, a list of QuotReq written as "QuotReq" elements
/// directly under the message. It is created empty, so code can call Add without a null check
/// unless someone assigns null through the public setter.
/// </summary>
public class QuoteRequest : Message
{
  public string? QuoteReqID { get; set; }

  public string? RFQReqID { get; set; }

  public string? ClOrdID { get; set; }

  /// <summary>
  /// Nullable here, so an unset capacity stays null and is distinguishable from any enum member.
  /// </summary>
  public eOrderCapacity? OrderCapacity { get; set; }

  public string? Text { get; set; }

  public int? EncodedTextLen { get; set; }

  public string? EncodedText { get; set; }

  ///<summary>
  /// Contains 'repeated group'.
  ///</summary>
  [System.Xml.Serialization.XmlElement(ElementName = "QuotReq")]
  public List<QuotReq> NoRelatedSym { get; set; } = new();

}

/// <summary>
/// Carries the widest set of fields in this file, and every scalar is nullable, so nothing is
/// forced to a default. Its NoLegs list holds LegQuot items named "Quot", not InstrmtLeg items
/// named "Leg" as NoLegs does elsewhere. Code that handles NoLegs across message types cannot
/// assume one item type or element name.
/// </summary>
public class Quote : Message
{
  public string? QuoteReqID { get; set; }

  public string? QuoteID { get; set; }

  public string? QuoteRespID { get; set; }

  public eQuoteType? QuoteType { get; set; }

  public eQuoteResponseLevel? QuoteResponseLevel { get; set; }

  public eTradingSessionID? TradingSessionID { get; set; }

  public eTradingSessionSubID? TradingSessionSubID { get; set; }

  public Instrument? Instrument { get; set; }

  public FinancingDetails? FinancingDetails { get; set; }

  /// <summary>
  /// Nullable on Quote, so a two-sided quote can leave Side null. DontKnowTrade and the other types
  /// declare their fields independently.
  /// </summary>
  public eSide? Side { get; set; }

  public OrderQtyData? OrderQtyData { get; set; }

  public eSettlType? SettlType { get; set; }

  /// <summary>
  /// SettlDate and SettlDate2 are separate nullable properties. Nothing here checks that SettlDate2
  /// is present or ordered relative to SettlDate.
  /// </summary>
  public MELVIFEN.FIX.LocalMarketDate? SettlDate { get; set; }

  public MELVIFEN.FIX.LocalMarketDate? SettlDate2 { get; set; }

  /// <summary>
  /// Independent of OrderQtyData. Neither value is derived from the other here.
  /// </summary>
  public decimal? OrderQty2 { get; set; }

  public string? Currency { get; set; }

  public string? Account { get; set; }

  public eAcctIDSource? AcctIDSource { get; set; }

  public eAccountType? AccountType { get; set; }

  /// <summary>
  /// Bid and offer prices are separate nullable decimals. No spread or MidPx is computed from them
  /// in this class, so MidPx holds only what the sender sets.
  /// </summary>
  public decimal? BidPx { get; set; }

  public decimal? OfferPx { get; set; }

  public decimal? MktBidPx { get; set; }

  public decimal? MktOfferPx { get; set; }

  public decimal? MinBidSize { get; set; }

  public decimal? BidSize { get; set; }

  public decimal? MinOfferSize { get; set; }

  public decimal? OfferSize { get; set; }

  /// <summary>
  /// Nullable, so no expiry is implied by a default. Null simply means the value was not given.
  /// </summary>
  public MELVIFEN.FIX.UtcTimeStamp? ValidUntilTime { get; set; }

  public decimal? BidSpotRate { get; set; }

  public decimal? OfferSpotRate { get; set; }

  public decimal? BidForwardPoints { get; set; }

  public decimal? OfferForwardPoints { get; set; }

  public decimal? BidSwapPoints { get; set; }

  public decimal? OfferSwapPoints { get; set; }

  public decimal? MidPx { get; set; }

  public decimal? BidYield { get; set; }

  public decimal? MidYield { get; set; }

  public decimal? OfferYield { get; set; }

  /// <summary>
  /// TransactTime is nullable here, and nothing in the class fills it automatically when the
  /// message is built.
  /// </summary>
  public MELVIFEN.FIX.UtcTimeStamp? TransactTime { get; set; }

  public eOrdType? OrdType { get; set; }

  public decimal? BidForwardPoints2 { get; set; }

  public decimal? OfferForwardPoints2 { get; set; }

  public decimal? SettlCurrBidFxRate { get; set; }

  public decimal? SettlCurrOfferFxRate { get; set; }

  public eSettlCurrFxRateCalc? SettlCurrFxRateCalc { get; set; }

  public eCustOrderCapacity? CustOrderCapacity { get; set; }

  public string? ExDestination { get; set; }

  public eExDestinationIDSource? ExDestinationIDSource { get; set; }

  public eOrderCapacity? OrderCapacity { get; set; }

  public ePriceType? PriceType { get; set; }

  /// <summary>
  /// Nested component object. Null leaves the whole group out, while a non-null instance is written
  /// with whatever its own properties hold.
  /// </summary>
  public SpreadOrBenchmarkCurveData? SpreadOrBenchmarkCurveData { get; set; }

  /// <summary>
  /// Same rule as SpreadOrBenchmarkCurveData: null omits the group entirely.
  /// </summary>
  public YieldData? YieldData { get; set; }

  public string? Text { get; set; }

  public int? EncodedTextLen { get; set; }

  public string? EncodedText { get; set; }

  ///<summary>
  /// Contains 'repeated group'.
  ///</summary>
  [System.Xml.Serialization.XmlElement(ElementName = "QuotQual")]
  public List<QuotQual> NoQuoteQualifiers { get; set; } = new();

  ///<summary>
  /// Contains 'repeated group'.
  ///</summary>
  [System.Xml.Serialization.XmlElement(ElementName = "Pty")]
  public List<Parties> NoPartyIDs { get; set; } = new();

  ///<summary>
  /// Contains 'repeated group'.
  ///</summary>
  [System.Xml.Serialization.XmlElement(ElementName = "Undly")]
  public List<UndInstrmt> NoUnderlyings { get; set; } = new();

  ///<summary>
  /// Contains 'repeated group'.
  ///</summary>
  [System.Xml.Serialization.XmlElement(ElementName = "Stip")]
  public List<Stipulations> NoStipulations { get; set; } = new();

  ///<summary>
  /// Contains 'repeated group'.
  ///</summary>
  [System.Xml.Serialization.XmlElement(ElementName = "Quot")]
  public List<LegQuot> NoLegs { get; set; } = new();

}

/// <summary>
/// SettlInstMode is the only non-nullable scalar. The reject code, text fields, ClOrdID and
/// TransactTime may all stay null. Instruction entries go into NoSettlInst as "SetInst" elements.
/// </summary>
public class SettlementInstructions : Message
{
  public string? SettlInstMsgID { get; set; }

  public string? SettlInstReqID { get; set; }

  /// <summary>
  /// Non-nullable, so an instance built without assigning it carries the enum value 0.
  /// </summary>
  public eSettlInstMode SettlInstMode { get; set; }

  /// <summary>
  /// Nullable and independent of SettlInstMode. Nothing here links a particular mode to a reject
  /// code being present.
  /// </summary>
  public eSettlInstReqRejCode? SettlInstReqRejCode { get; set; }

  public string? Text { get; set; }

  public int? EncodedTextLen { get; set; }

  public string? EncodedText { get; set; }

  public string? ClOrdID { get; set; }

  public MELVIFEN.FIX.UtcTimeStamp? TransactTime { get; set; }

  ///<summary>
  /// Contains 'repeated group'.
  ///</summary>
  [System.Xml.Serialization.XmlElement(ElementName = "SetInst")]
  public List<SettlInst> NoSettlInst { get; set; } = new();

}

/// <summary>
/// Describes a market data subscription. SubscriptionRequestType and MarketDepth are non-nullable.
/// The three lists, written as "Req", "InstReq" and "TrdSes" elements, start empty and are filled
/// by the caller.
/// </summary>
public class MarketDataRequest : Message
{
  public string? MDReqID { get; set; }

  /// <summary>
  /// Non-nullable here, as in SecurityStatusRequest and TradingSessionStatusRequest, but nullable
  /// on QuoteStatusRequest and SecurityDefinitionRequest.
  /// </summary>
  public eSubscriptionRequestType SubscriptionRequestType { get; set; }

  /// <summary>
  /// Plain int, so an unassigned depth is 0. No range check is made in this class, and negative
  /// values are accepted as they are.
  /// </summary>
  public int MarketDepth { get; set; }

  public eMDUpdateType? MDUpdateType { get; set; }

  /// <summary>
  /// bool? gives three states: true, false, and null for not stated.
  /// </summary>
  public bool? AggregatedBook { get; set; }

  public eOpenCloseSettlFlag? OpenCloseSettlFlag { get; set; }

  public eScope? Scope { get; set; }

  /// <summary>
  /// bool? with the same three states as AggregatedBook.
  /// </summary>
  public bool? MDImplicitDelete { get; set; }

  public eApplQueueAction? ApplQueueAction { get; set; }

  /// <summary>
  /// Nullable count with no bounds applied here. Null means not supplied.
  /// </summary>
  public int? ApplQueueMax { get; set; }

  public eMDQuoteType? MDQuoteType { get; set; }

  ///<summary>
  /// Contains 'repeated group'.
  ///</summary>
  [System.Xml.Serialization.XmlElement(ElementName = "Req")]
  public List<MDReq> NoMDEntryTypes { get; set; } = new();

  ///<summary>
  /// Contains 'repeated group'.
  ///</summary>
  [System.Xml.Serialization.XmlElement(ElementName = "InstReq")]
  public List<InstrmtMDReq> NoRelatedSym { get; set; } = new();

  ///<summary>
  /// Contains 'repeated group'.
  ///</summary>
  [System.Xml.Serialization.XmlElement(ElementName = "TrdSes")]
  public List<TrdgSes> NoTradingSessions { get; set; } = new();

}

/// <summary>
/// A full snapshot of one instrument. Entries go into NoMDEntries as MDFull items named "Full",
/// while the incremental message uses MDInc and "Inc". The two entry lists are different types and
/// are not interchangeable.
/// </summary>
public class MarketDataSnapshotFullRefresh : Message
{
  /// <summary>
  /// Nullable int here. The incremental refresh type has no report id property at all.
  /// </summary>
  public int? MDReportID { get; set; }

  public MELVIFEN.FIX.LocalMarketDate? ClearingBusinessDate { get; set; }

  public eMDBookType? MDBookType { get; set; }

  public string? MDFeedType { get; set; }

  /// <summary>
  /// Nullable and independent of ClearingBusinessDate. Both can be set to different dates.
  /// </summary>
  public MELVIFEN.FIX.LocalMarketDate? TradeDate { get; set; }

  public string? MDReqID { get; set; }

  public Instrument? Instrument { get; set; }

  public eFinancialStatus? FinancialStatus { get; set; }

  public eCorporateAction? CorporateAction { get; set; }

  public decimal? NetChgPrevDay { get; set; }

  public int? ApplQueueDepth { get; set; }

  public eApplQueueResolution? ApplQueueResolution { get; set; }

  ///<summary>
  /// Contains 'repeated group'.
  ///</summary>
  [System.Xml.Serialization.XmlElement(ElementName = "Undly")]
  public List<UndInstrmt> NoUnderlyings { get; set; } = new();

  ///<summary>
  /// Contains 'repeated group'.
  ///</summary>
  [System.Xml.Serialization.XmlElement(ElementName = "Leg")]
  public List<InstrmtLeg> NoLegs { get; set; } = new();

  ///<summary>
  /// Contains 'repeated group'.
  ///</summary>
  [System.Xml.Serialization.XmlElement(ElementName = "Full")]
  public List<MDFull> NoMDEntries { get; set; } = new();

  ///<summary>
  /// Contains 'repeated group'.
  ///</summary>
  [System.Xml.Serialization.XmlElement(ElementName = "Rtg")]
  public List<Routing> NoRoutingIDs { get; set; } = new();

}

/// <summary>
/// Unlike the snapshot, it has no Instrument at message level. Each change lives in an MDInc item
/// of NoMDEntries, written as an "Inc" element, beside optional "Rtg" routing entries.
/// </summary>
public class MarketDataIncrementalRefresh : Message
{
  public eMDBookType? MDBookType { get; set; }

  public string? MDFeedType { get; set; }

  public MELVIFEN.FIX.LocalMarketDate? TradeDate { get; set; }

  /// <summary>
  /// Nullable and not checked against any request. Matching an update to its subscription is left
  /// to the code that reads it.
  /// </summary>
  public string? MDReqID { get; set; }

  public int? ApplQueueDepth { get; set; }

  public eApplQueueResolution? ApplQueueResolution { get; set; }

  ///<summary>
  /// Contains 'repeated group'.
  ///</summary>
  [System.Xml.Serialization.XmlElement(ElementName = "Inc")]
  public List<MDInc> NoMDEntries { get; set; } = new();

  ///<summary>
  /// Contains 'repeated group'.
  ///</summary>
  [System.Xml.Serialization.XmlElement(ElementName = "Rtg")]
  public List<Routing> NoRoutingIDs { get; set; } = new();

}

/// <summary>
/// Rejects a market data request. Every scalar is nullable, and alternative sources go into
/// NoAltMDSource as "Rjct" elements.
/// </summary>
public class MarketDataRequestReject : Message
{
  public string? MDReqID { get; set; }

  /// <summary>
  /// Nullable, so a reject can be built without a reason, which then stays null.
  /// </summary>
  public eMDReqRejReason? MDReqRejReason { get; set; }

  public string? Text { get; set; }

  public int? EncodedTextLen { get; set; }

  public string? EncodedText { get; set; }

  ///<summary>
  /// Contains 'repeated group'.
  ///</summary>
  [System.Xml.Serialization.XmlElement(ElementName = "Rjct")]
  public List<MDRjct> NoAltMDSource { get; set; } = new();

}

/// <summary>
/// QuoteCancelType is non-nullable and all other scalars are nullable. Parties and cancel entries
/// go into two lists written as "Pty" and "QuotCxlEntry" elements.
/// </summary>
public class QuoteCancel : Message
{
  public string? QuoteReqID { get; set; }

  public string? QuoteID { get; set; }

  /// <summary>
  /// Non-nullable, so an unassigned cancel type is the enum value 0 rather than absent.
  /// </summary>
  public eQuoteCancelType QuoteCancelType { get; set; }

  public eQuoteResponseLevel? QuoteResponseLevel { get; set; }

  public string? Account { get; set; }

  public eAcctIDSource? AcctIDSource { get; set; }

  public eAccountType? AccountType { get; set; }

  public eTradingSessionID? TradingSessionID { get; set; }

  public eTradingSessionSubID? TradingSessionSubID { get; set; }

  ///<summary>
  /// Contains 'repeated group'.
  ///</summary>
  [System.Xml.Serialization.XmlElement(ElementName = "Pty")]
  public List<Parties> NoPartyIDs { get; set; } = new();

  ///<summary>
  /// Contains 'repeated group'.
  ///</summary>
  [System.Xml.Serialization.XmlElement(ElementName = "QuotCxlEntry")]
  public List<QuotCxlEntries> NoQuoteEntries { get; set; } = new();

}

/// <summary>
/// Every scalar is nullable, including SubscriptionRequestType. Instrument and FinancingDetails are
/// optional nested objects, and the underlying, leg and party lists start empty.
/// </summary>
public class QuoteStatusRequest : Message
{
  public string? QuoteStatusReqID { get; set; }

  public string? QuoteID { get; set; }

  public Instrument? Instrument { get; set; }

  public FinancingDetails? FinancingDetails { get; set; }

  public string? Account { get; set; }

  public eAcctIDSource? AcctIDSource { get; set; }

  public eAccountType? AccountType { get; set; }

  public eTradingSessionID? TradingSessionID { get; set; }

  public eTradingSessionSubID? TradingSessionSubID { get; set; }

  /// <summary>
  /// Nullable on this type, so leaving it unset yields null, not the enum value 0 seen on the
  /// non-nullable versions.
  /// </summary>
  public eSubscriptionRequestType? SubscriptionRequestType { get; set; }

  ///<summary>
  /// Contains 'repeated group'.
  ///</summary>
  [System.Xml.Serialization.XmlElement(ElementName = "Undly")]
  public List<UndInstrmt> NoUnderlyings { get; set; } = new();

  ///<summary>
  /// Contains 'repeated group'.
  ///</summary>
  [System.Xml.Serialization.XmlElement(ElementName = "Leg")]
  public List<InstrmtLeg> NoLegs { get; set; } = new();

  ///<summary>
  /// Contains 'repeated group'.
  ///</summary>
  [System.Xml.Serialization.XmlElement(ElementName = "Pty")]
  public List<Parties> NoPartyIDs { get; set; } = new();

}

/// <summary>
/// QuoteStatus is non-nullable and the other scalars are nullable. Per-set results go into
/// NoQuoteSets as "QuotSetAck" elements after the "Pty" party entries.
/// </summary>
public class MassQuoteAck : Message
{
  public string? QuoteReqID { get; set; }

  public string? QuoteID { get; set; }

  /// <summary>
  /// Always has a value. A fresh instance starts at the enum value 0.
  /// </summary>
  public eQuoteStatus QuoteStatus { get; set; }

  /// <summary>
  /// Nullable and independent of QuoteStatus. Nothing here requires a reason when the status is a
  /// rejection.
  /// </summary>
  public eQuoteRejectReason? QuoteRejectReason { get; set; }

  public eQuoteResponseLevel? QuoteResponseLevel { get; set; }

  public eQuoteType? QuoteType { get; set; }

  public string? Account { get; set; }

  public eAcctIDSource? AcctIDSource { get; set; }

  public eAccountType? AccountType { get; set; }

  public string? Text { get; set; }

  public int? EncodedTextLen { get; set; }

  public string? EncodedText { get; set; }

  ///<summary>
  /// Contains 'repeated group'.
  ///</summary>
  [System.Xml.Serialization.XmlElement(ElementName = "Pty")]
  public List<Parties> NoPartyIDs { get; set; } = new();

  ///<summary>
  /// Contains 'repeated group'.
  ///</summary>
  [System.Xml.Serialization.XmlElement(ElementName = "QuotSetAck")]
  public List<QuotSetAck> NoQuoteSets { get; set; } = new();

}

/// <summary>
/// SecurityRequestType is non-nullable and required by type, and everything else is optional.
/// Underlyings and legs go into lists written as "Undly" and "Leg" elements.
/// </summary>
public class SecurityDefinitionRequest : Message
{
  public string? SecurityReqID { get; set; }

  /// <summary>
  /// Non-nullable, so it defaults to the enum value 0 when not assigned.
  /// </summary>
  public eSecurityRequestType SecurityRequestType { get; set; }

  public Instrument? Instrument { get; set; }

  public InstrumentExtension? InstrumentExtension { get; set; }

  public string? Currency { get; set; }

  public string? Text { get; set; }

  public int? EncodedTextLen { get; set; }

  public string? EncodedText { get; set; }

  public eTradingSessionID? TradingSessionID { get; set; }

  public eTradingSessionSubID? TradingSessionSubID { get; set; }

  public eExpirationCycle? ExpirationCycle { get; set; }

  /// <summary>
  /// Nullable on this request type, unlike on SecurityStatusRequest.
  /// </summary>
  public eSubscriptionRequestType? SubscriptionRequestType { get; set; }

  ///<summary>
  /// Contains 'repeated group'.
  ///</summary>
  [System.Xml.Serialization.XmlElement(ElementName = "Undly")]
  public List<UndInstrmt> NoUnderlyings { get; set; } = new();

  ///<summary>
  /// Contains 'repeated group'.
  ///</summary>
  [System.Xml.Serialization.XmlElement(ElementName = "Leg")]
  public List<InstrmtLeg> NoLegs { get; set; } = new();

}

/// <summary>
/// The reply side of a security definition. All scalars are nullable, so it can be built with any
/// subset of fields, and the two lists mirror those of SecurityDefinitionRequest.
/// </summary>
public class SecurityDefinition : Message
{
  /// <summary>
  /// Nullable int. No link to SecurityReqID is enforced in this class.
  /// </summary>
  public int? SecurityReportID { get; set; }

  public MELVIFEN.FIX.LocalMarketDate? ClearingBusinessDate { get; set; }

  public string? SecurityReqID { get; set; }

  public string? SecurityResponseID { get; set; }

  public eSecurityResponseType? SecurityResponseType { get; set; }

  public Instrument? Instrument { get; set; }

  public InstrumentExtension? InstrumentExtension { get; set; }

  public string? Currency { get; set; }

  public string? Text { get; set; }

  public int? EncodedTextLen { get; set; }

  public string? EncodedText { get; set; }

  ///<summary>
  /// Contains 'repeated group'.
  ///</summary>
  [System.Xml.Serialization.XmlElement(ElementName = "Undly")]
  public List<UndInstrmt> NoUnderlyings { get; set; } = new();

  ///<summary>
  /// Contains 'repeated group'.
  ///</summary>
  [System.Xml.Serialization.XmlElement(ElementName = "Leg")]
  public List<InstrmtLeg> NoLegs { get; set; } = new();

}

/// <summary>
/// SubscriptionRequestType is the only non-nullable field. Instrument and InstrumentExtension are
/// optional nested objects, and the "Undly" and "Leg" lists start empty.
/// </summary>
public class SecurityStatusRequest : Message
{
  public string? SecurityStatusReqID { get; set; }

  public Instrument? Instrument { get; set; }

  public InstrumentExtension? InstrumentExtension { get; set; }

  public string? Currency { get; set; }

  /// <summary>
  /// Non-nullable here, so it holds the enum value 0 unless assigned.
  /// </summary>
  public eSubscriptionRequestType SubscriptionRequestType { get; set; }

  public eTradingSessionID? TradingSessionID { get; set; }

  public eTradingSessionSubID? TradingSessionSubID { get; set; }

  ///<summary>
  /// Contains 'repeated group'.
  ///</summary>
  [System.Xml.Serialization.XmlElement(ElementName = "Undly")]
  public List<UndInstrmt> NoUnderlyings { get; set; } = new();

  ///<summary>
  /// Contains 'repeated group'.
  ///</summary>
  [System.Xml.Serialization.XmlElement(ElementName = "Leg")]
  public List<InstrmtLeg> NoLegs { get; set; } = new();

}

/// <summary>
/// Status report for one instrument. Every scalar is nullable, so absent prices and flags stay null
/// rather than zero or false.
/// </summary>
public class SecurityStatus : Message
{
  public string? SecurityStatusReqID { get; set; }

  public Instrument? Instrument { get; set; }

  public InstrumentExtension? InstrumentExtension { get; set; }

  public string? Currency { get; set; }

  public eTradingSessionID? TradingSessionID { get; set; }

  public eTradingSessionSubID? TradingSessionSubID { get; set; }

  /// <summary>
  /// bool? gives three states. null means the flag was not sent, not false.
  /// </summary>
  public bool? UnsolicitedIndicator { get; set; }

  public eSecurityTradingStatus? SecurityTradingStatus { get; set; }

  public eFinancialStatus? FinancialStatus { get; set; }

  public eCorporateAction? CorporateAction { get; set; }

  public eHaltReason? HaltReason { get; set; }

  /// <summary>
  /// bool? with three states, independent of DueToRelated.
  /// </summary>
  public bool? InViewOfCommon { get; set; }

  public bool? DueToRelated { get; set; }

  /// <summary>
  /// BuyVolume and SellVolume are separate decimals. No total is derived from them here.
  /// </summary>
  public decimal? BuyVolume { get; set; }

  public decimal? SellVolume { get; set; }

  /// <summary>
  /// HighPx, LowPx, LastPx and FirstPx are independent. This class does not check that LowPx is at
  /// most HighPx.
  /// </summary>
  public decimal? HighPx { get; set; }

  public decimal? LowPx { get; set; }

  public decimal? LastPx { get; set; }

  public MELVIFEN.FIX.UtcTimeStamp? TransactTime { get; set; }

  public eAdjustment? Adjustment { get; set; }

  public decimal? FirstPx { get; set; }

  public string? Text { get; set; }

  public int? EncodedTextLen { get; set; }

  public string? EncodedText { get; set; }

  ///<summary>
  /// Contains 'repeated group'.
  ///</summary>
  [System.Xml.Serialization.XmlElement(ElementName = "Undly")]
  public List<UndInstrmt> NoUnderlyings { get; set; } = new();

  ///<summary>
  /// Contains 'repeated group'.
  ///</summary>
  [System.Xml.Serialization.XmlElement(ElementName = "Leg")]
  public List<InstrmtLeg> NoLegs { get; set; } = new();

}

/// <summary>
/// A request with no repeated groups. SubscriptionRequestType is the only required-by-type field,
/// and TradingSessionID may stay null.
/// </summary>
public class TradingSessionStatusRequest : Message
{
  public string? TradSesReqID { get; set; }

  public eTradingSessionID? TradingSessionID { get; set; }

  public eTradingSessionSubID? TradingSessionSubID { get; set; }

  public eTradSesMethod? TradSesMethod { get; set; }

  public eTradSesMode? TradSesMode { get; set; }

  /// <summary>
  /// Non-nullable, so it defaults to the enum value 0 when not set.
  /// </summary>
  public eSubscriptionRequestType SubscriptionRequestType { get; set; }

  public string? SecurityExchange { get; set; }

}

/// <summary>
/// TradingSessionID and TradSesStatus are non-nullable and the rest are optional. Instrument sits
/// at the end as an optional nested object.
/// </summary>
public class TradingSessionStatus : Message
{
  public string? TradSesReqID { get; set; }

  /// <summary>
  /// Non-nullable here, though nullable on the request and most other types. It always carries a
  /// value, the enum value 0 if never assigned.
  /// </summary>
  public eTradingSessionID TradingSessionID { get; set; }

  public eTradingSessionSubID? TradingSessionSubID { get; set; }

  public eTradSesMethod? TradSesMethod { get; set; }

  public eTradSesMode? TradSesMode { get; set; }

  public bool? UnsolicitedIndicator { get; set; }

  /// <summary>
  /// Non-nullable, so a status is always present, by default the enum value 0.
  /// </summary>
  public eTradSesStatus TradSesStatus { get; set; }

  /// <summary>
  /// Nullable and independent of TradSesStatus. Nothing here ties the reason to a particular
  /// status.
  /// </summary>
  public eTradSesStatusRejReason? TradSesStatusRejReason { get; set; }

  /// <summary>
  /// The five session times are separate nullable timestamps, and no ordering among start, open,
  /// pre-close, close and end is checked here.
  /// </summary>
  public MELVIFEN.FIX.UtcTimeStamp? TradSesStartTime { get; set; }

  public MELVIFEN.FIX.UtcTimeStamp? TradSesOpenTime { get; set; }

  public MELVIFEN.FIX.UtcTimeStamp? TradSesPreCloseTime { get; set; }

  public MELVIFEN.FIX.UtcTimeStamp? TradSesCloseTime { get; set; }

  public MELVIFEN.FIX.UtcTimeStamp? TradSesEndTime { get; set; }

  /// <summary>
  /// Nullable decimal. Null means no volume was given, which differs from a reported 0.
  /// </summary>
  public decimal? TotalVolumeTraded { get; set; }

  public string? Text { get; set; }

  public int? EncodedTextLen { get; set; }

  public string? EncodedText { get; set; }

  public Instrument? Instrument { get; set; }

}

/// <summary>
/// Quote sets go into NoQuoteSets as "QuotSet" elements after the "Pty" party entries. All scalars
/// here are nullable.
/// </summary>
public class MassQuote : Message
{
  public string? QuoteReqID { get; set; }

  public string? QuoteID { get; set; }

  public eQuoteType? QuoteType { get; set; }

  public eQuoteResponseLevel? QuoteResponseLevel { get; set; }

  public string? Account { get; set; }

  public eAcctIDSource? AcctIDSource { get; set; }

  public eAccountType? AccountType { get; set; }

  /// <summary>
  /// DefBidSize and DefOfferSize are plain nullable values. Nothing in this class copies them into
  /// the quote set entries.
  /// </summary>
  public decimal? DefBidSize { get; set; }

  public decimal? DefOfferSize { get; set; }

  ///<summary>
  /// Contains 'repeated group'.
  ///</summary>
  [System.Xml.Serialization.XmlElement(ElementName = "Pty")]
  public List<Parties> NoPartyIDs { get; set; } = new();

  ///<summary>
  /// Contains 'repeated group'.
  ///</summary>
  [System.Xml.Serialization.XmlElement(ElementName = "QuotSet")]
  public List<QuotSet> NoQuoteSets { get; set; } = new();

}

/// <summary>
/// Has no repeated groups. BusinessRejectReason is non-nullable, while the references to the
/// rejected message are optional.
/// </summary>
public class BusinessMessageReject : Message
{
  /// <summary>
  /// Nullable int. Null means no sequence number was referenced, which is distinct from 0.
  /// </summary>
  public int? RefSeqNum { get; set; }

  public string? RefMsgType { get; set; }

  public string? BusinessRejectRefID { get; set; }

  /// <summary>
  /// Non-nullable, so an unassigned reason is the enum value 0.
  /// </summary>
  public eBusinessRejectReason BusinessRejectReason { get; set; }

  public string? Text { get; set; }

  public int? EncodedTextLen { get; set; }

  public string? EncodedText { get; set; }

}

/// <summary>
/// BidRequestTransType, TotNoRelatedSym, BidType, BidTradeType and BasisPxType are non-nullable.
/// Descriptors and components go into two lists written as "DescReq" and "CompReq" elements.
/// </summary>
public class BidRequest : Message
{
  public string? BidID { get; set; }

  public string? ClientBidID { get; set; }

  public eBidRequestTransType BidRequestTransType { get; set; }

  public string? ListName { get; set; }

  /// <summary>
  /// Plain int that defaults to 0. It is set on its own, and nothing here ties it to the count of
  /// either list in this class.
  /// </summary>
  public int TotNoRelatedSym { get; set; }

  public eBidType BidType { get; set; }

  public int? NumTickets { get; set; }

  public string? Currency { get; set; }

  public decimal? SideValue1 { get; set; }

  public decimal? SideValue2 { get; set; }

  public eLiquidityIndType? LiquidityIndType { get; set; }

  public decimal? WtAverageLiquidity { get; set; }

  public bool? ExchangeForPhysical { get; set; }

  public decimal? OutMainCntryUIndex { get; set; }

  /// <summary>
  /// Nullable decimal with no range check. Any decimal value is stored as given.
  /// </summary>
  public decimal? CrossPercent { get; set; }

  public eProgRptReqs? ProgRptReqs { get; set; }

  public int? ProgPeriodInterval { get; set; }

  public eIncTaxInd? IncTaxInd { get; set; }

  public bool? ForexReq { get; set; }

  public int? NumBidders { get; set; }

  public MELVIFEN.FIX.LocalMarketDate? TradeDate { get; set; }

  /// <summary>
  /// BidTradeType and BasisPxType are both non-nullable, so each holds the enum value 0 until
  /// assigned.
  /// </summary>
  public eBidTradeType BidTradeType { get; set; }

  public eBasisPxType BasisPxType { get; set; }

  public MELVIFEN.FIX.UtcTimeStamp? StrikeTime { get; set; }

  public string? Text { get; set; }

  public int? EncodedTextLen { get; set; }

  public string? EncodedText { get; set; }

  ///<summary>
  /// Contains 'repeated group'.
  ///</summary>
  [System.Xml.Serialization.XmlElement(ElementName = "DescReq")]
  public List<BidDescReq> NoBidDescriptors { get; set; } = new();

  ///<summary>
  /// Contains 'repeated group'.
  ///</summary>
  [System.Xml.Serialization.XmlElement(ElementName = "CompReq")]
  public List<BidCompReq> NoBidComponents { get; set; } = new();

}

/// <summary>
/// Has only two optional ids and one list of BidCompRsp items written as "CompRsp" elements. An
/// empty list produces a response with no component elements.
/// </summary>
public class BidResponse : Message
{
  public string? BidID { get; set; }

  public string? ClientBidID { get; set; }

  ///<summary>
  /// Contains 'repeated group'.
  ///</summary>
  [System.Xml.Serialization.XmlElement(ElementName = "CompRsp")]
  public List<BidCompRsp> NoBidComponents { get; set; } = new();

}

/// <summary>
/// Strike prices go into NoStrikes as "StrkPX" elements. TotNoStrikes and LastFragment are kept
/// apart from that list.
/// </summary>
public class ListStrikePrice : Message
{
  public string? ListID { get; set; }

  /// <summary>
  /// Plain int that defaults to 0, set independently of NoStrikes.Count. A fragment of 3 strikes
  /// can report a total of 10.
  /// </summary>
  public int TotNoStrikes { get; set; }

  /// <summary>
  /// bool? so null means not stated, which is distinct from false.
  /// </summary>
  public bool? LastFragment { get; set; }

  ///<summary>
  /// Contains 'repeated group'.
  ///</summary>
  [System.Xml.Serialization.XmlElement(ElementName = "StrkPX")]
  public List<InstrmtStrkPx> NoStrikes { get; set; } = new();

}

/// <summary>
/// Declares no members of its own. Anything it offers comes from Message or from the
/// MELVIFEN.FIX.IXMLnonFIX interface it implements.
/// </summary>
public class XMLnonFIX : Message, MELVIFEN.FIX.IXMLnonFIX
{}
