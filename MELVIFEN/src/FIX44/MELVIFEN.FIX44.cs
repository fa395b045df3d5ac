/*
 * Holds one class per FIX 4.4 application message, each deriving from Message and carrying that
 * message's fields as plain auto-properties, with no logic added in these classes. Members
 * declared without ? follow the message's required fields and those with ? the optional ones, but
 * nothing here checks either. Repeating groups are List properties that start empty, and their
 * XmlElement attributes make XmlSerializer write each entry as a sibling element with a short name
 * instead of nesting the list. Several classes repeat the same block of fields, so a change to one
 * block usually has to be mirrored in the others.
 */
using System.Collections.Generic;

namespace MELVIFEN.FIX44 {
  /// <summary>
  /// This message type comprises a means by which sell-side institutions can provide buy-side institutions advance information containing account and related details to be used subsequently on messages conveying trade allocations. It may be used in those instances wherein the sell-side institution collects such details.
  /// </summary>
  public class RegistrationInstructions : Message {
    /// <summary>
    /// RegistID is declared non-nullable but has no initializer, so a new instance holds null here
    /// until a caller assigns it; the same holds for RegistRefID and for every other string in
    /// these classes that is declared without ?.
    /// </summary>
    public string RegistID { get; set; }
    /// <summary>
    /// Declared without ?, so it always holds a value; if its type is an enum, an unset instance
    /// carries the zero value, which cannot be told apart from a zero set on purpose.
    /// </summary>
    public eRegistTransType RegistTransType { get; set; }
    public string RegistRefID { get; set; }
    public string? ClOrdID { get; set; }
    public string? Account { get; set; }
    /// <summary>
    /// AcctIDSource qualifies Account, but the two are independent properties, so setting or
    /// clearing one leaves the other as it was.
    /// </summary>
    public eAcctIDSource? AcctIDSource { get; set; }
    public string? RegistAcctType { get; set; }
    public eTaxAdvantageType? TaxAdvantageType { get; set; }
    public eOwnershipType? OwnershipType { get; set; }
    /// <summary>
    /// With XmlElement on a List, XmlSerializer writes each entry as its own Pty element directly
    /// inside the message element, with no wrapper. Three parties give three sibling Pty elements,
    /// and the group's count is simply NoPartyIDs.Count rather than a stored number.
    /// </summary>
    [System.Xml.Serialization.XmlElement(ElementName = "Pty")]
    public List<Parties> NoPartyIDs { get; set; } = new List<Parties>();
    /// <summary>
    /// RgDtl is the name that writer and reader must agree on; renaming it changes the XML and
    /// breaks exchange with anything that still expects the old name.
    /// </summary>
    [System.Xml.Serialization.XmlElement(ElementName = "RgDtl")]
    public List<RgstDtls> NoRegistDtls { get; set; } = new List<RgstDtls>();
    /// <summary>
    /// The element name RgDtlInst differs from both the property and the entry type, and
    /// XmlSerializer matches entries by RgDtlInst alone.
    /// </summary>
    [System.Xml.Serialization.XmlElement(ElementName = "RgDtlInst")]
    public List<RgstDistInst> NoDistribInsts { get; set; } = new List<RgstDistInst>();
  }
  /// <summary>
  /// This message comprises a means by which a sell-side broker-dealer or an investment company may indicate that pending account or trade allocation details have been accepted or rejected by itself or a third party.
  /// </summary>
  public class RegistrationInstructionsResponse : Message {
    /// <summary>
    /// Carries the same identifying fields as RegistrationInstructions, so code that pairs a
    /// response with its request can compare RegistID and RegistRefID; the class itself does no
    /// matching.
    /// </summary>
    public string RegistID { get; set; }
    public eRegistTransType RegistTransType { get; set; }
    public string RegistRefID { get; set; }
    public string? ClOrdID { get; set; }
    public string? Account { get; set; }
    public eAcctIDSource? AcctIDSource { get; set; }
    /// <summary>
    /// RegistStatus is required while RegistRejReasonCode and RegistRejReasonText are optional;
    /// nothing here demands a reason when the status is a rejection, so callers keep the three
    /// consistent.
    /// </summary>
    public eRegistStatus RegistStatus { get; set; }
    public eRegistRejReasonCode? RegistRejReasonCode { get; set; }
    public string? RegistRejReasonText { get; set; }
    [System.Xml.Serialization.XmlElement(ElementName = "Pty")]
    public List<Parties> NoPartyIDs { get; set; } = new List<Parties>();
  }
  /// <summary>
  /// A request to cancel many orders at once; MassCancelRequestType is its only scalar field
  /// declared without ?, and the optional instrument, side and session fields are the criteria it
  /// can carry.
  /// </summary>
  public class OrderMassCancelRequest : Message {
    public string? ClOrdID { get; set; }
    public string? SecondaryClOrdID { get; set; }
    public eMassCancelRequestType MassCancelRequestType { get; set; }
    public eTradingSessionID? TradingSessionID { get; set; }
    public eTradingSessionSubID? TradingSessionSubID { get; set; }
    /// <summary>
    /// Instrument and UnderlyingInstrument are single optional components rather than lists, so at
    /// most one of each can be given.
    /// </summary>
    public Instrument? Instrument { get; set; }
    [System.Xml.Serialization.XmlElement(ElementName = "Pty")]
    public List<Parties> NoPartyIDs { get; set; } = new List<Parties>();
    public UnderlyingInstrument? UnderlyingInstrument { get; set; }
    public eSide? Side { get; set; }
    /// <summary>
    /// TransactTime is optional here but required in the cross and multileg order classes further
    /// down.
    /// </summary>
    public MELVIFEN.FIX.UtcTimeStamp? TransactTime { get; set; }
    public string? Text { get; set; }
    /// <summary>
    /// EncodedTextLen is not derived from EncodedText; a caller that sets EncodedText also sets the
    /// length, for example 12 for a 12-byte encoded value, and clears both together.
    /// </summary>
    public int? EncodedTextLen { get; set; }
    public string? EncodedText { get; set; }
  }
  /// <summary>
  /// This message is used to respond to an Order Mass Cancel Request.
  /// </summary>
  public class OrderMassCancelReport : Message {
    public string? ClOrdID { get; set; }
    public string? SecondaryClOrdID { get; set; }
    public string? OrderID { get; set; }
    public string? SecondaryOrderID { get; set; }
    public eMassCancelRequestType MassCancelRequestType { get; set; }
    /// <summary>
    /// MassCancelResponse and MassCancelRequestType are both required; MassCancelRejectReason is
    /// optional and is not tied to the response by any check here.
    /// </summary>
    public eMassCancelResponse MassCancelResponse { get; set; }
    public eMassCancelRejectReason? MassCancelRejectReason { get; set; }
    /// <summary>
    /// TotalAffectedOrders is a separate number from NoAffectedOrders.Count; nothing keeps them
    /// equal, so a report listing two AfctdOrd entries can still carry any total.
    /// </summary>
    public int? TotalAffectedOrders { get; set; }
    [System.Xml.Serialization.XmlElement(ElementName = "AfctdOrd")]
    public List<AffectedOrd> NoAffectedOrders { get; set; } = new List<AffectedOrd>();
    public eTradingSessionID? TradingSessionID { get; set; }
    public eTradingSessionSubID? TradingSessionSubID { get; set; }
    public Instrument? Instrument { get; set; }
    [System.Xml.Serialization.XmlElement(ElementName = "Pty")]
    public List<Parties> NoPartyIDs { get; set; } = new List<Parties>();
    public UnderlyingInstrument? UnderlyingInstrument { get; set; }
    public eSide? Side { get; set; }
    public MELVIFEN.FIX.UtcTimeStamp? TransactTime { get; set; }
    public string? Text { get; set; }
    public int? EncodedTextLen { get; set; }
    public string? EncodedText { get; set; }
  }
  /// <summary>
  /// A cross order with required CrossID, CrossType, CrossPrioritization, Instrument, TransactTime
  /// and OrdType; per-side details go in NoSides and the remaining order-level fields are optional.
  /// </summary>
  public class NewOrderCross : Message {
    public string CrossID { get; set; }
    public eCrossType CrossType { get; set; }
    public eCrossPrioritization CrossPrioritization { get; set; }
    /// <summary>
    /// Instrument is required here, unlike in the mass cancel and security list classes where it is
    /// optional, and it has no initializer, so the caller must assign it.
    /// </summary>
    public Instrument Instrument { get; set; }
    /// <summary>
    /// Root parties use the same Pty element name as the Parties lists in other classes, so the
    /// element name alone does not tell which entry type a reader expects; the containing class
    /// decides.
    /// </summary>
    [System.Xml.Serialization.XmlElement(ElementName = "Pty")]
    public List<RootParties> NoRootPartyIDs { get; set; } = new List<RootParties>();
    /// <summary>
    /// SideCrossMod is shared with CrossOrderCancelReplaceRequest, while CrossOrderCancelRequest
    /// uses SideCrossCxl with a different entry type.
    /// </summary>
    [System.Xml.Serialization.XmlElement(ElementName = "SideCrossMod")]
    public List<SideCrossOrdMod> NoSides { get; set; } = new List<SideCrossOrdMod>();
    [System.Xml.Serialization.XmlElement(ElementName = "Undly")]
    public List<UndInstrmt> NoUnderlyings { get; set; } = new List<UndInstrmt>();
    [System.Xml.Serialization.XmlElement(ElementName = "Leg")]
    public List<InstrmtLeg> NoLegs { get; set; } = new List<InstrmtLeg>();
    [System.Xml.Serialization.XmlElement(ElementName = "TrdSes")]
    public List<TrdgSes> NoTradingSessions { get; set; } = new List<TrdgSes>();
    public eSettlType? SettlType { get; set; }
    public MELVIFEN.FIX.LocalMarketDate? SettlDate { get; set; }
    [System.Xml.Serialization.XmlElement(ElementName = "Stip")]
    public List<Stipulations> NoStipulations { get; set; } = new List<Stipulations>();
    public eHandlInst? HandlInst { get; set; }
    public eExecInst? ExecInst { get; set; }
    /// <summary>
    /// MinQty, MatchIncrement, MaxFloor and MaxShow are decimals, so fractional quantities keep
    /// their exact value; null means not given, which differs from zero.
    /// </summary>
    public decimal? MinQty { get; set; }
    public decimal? MatchIncrement { get; set; }
    public int? MaxPriceLevels { get; set; }
    public DisplayInstruction? DisplayInstruction { get; set; }
    public decimal? MaxFloor { get; set; }
    public string? ExDestination { get; set; }
    public eExDestinationIDSource? ExDestinationIDSource { get; set; }
    [System.Xml.Serialization.XmlElement(ElementName = "StrtPrmGrp")]
    public List<StrategyParameters> NoStrategyParameters { get; set; } = new List<StrategyParameters>();
    public eProcessCode? ProcessCode { get; set; }
    public decimal? PrevClosePx { get; set; }
    public bool? LocateReqd { get; set; }
    public MELVIFEN.FIX.UtcTimeStamp TransactTime { get; set; }
    public MELVIFEN.FIX.UtcTimeStamp? TransBkdTime { get; set; }
    /// <summary>
    /// OrdType is required, but Price and StopPx are optional and not checked against it, so a
    /// caller choosing a type that needs a price fills Price itself.
    /// </summary>
    public eOrdType OrdType { get; set; }
    public ePriceType? PriceType { get; set; }
    public decimal? Price { get; set; }
    public ePriceProtectionScope? PriceProtectionScope { get; set; }
    public decimal? StopPx { get; set; }
    public SpreadOrBenchmarkCurveData? SpreadOrBenchmarkCurveData { get; set; }
    public YieldData? YieldData { get; set; }
    public string? Currency { get; set; }
    public string? ComplianceID { get; set; }
    public string? IOIID { get; set; }
    public string? QuoteID { get; set; }
    /// <summary>
    /// TimeInForce, EffectiveTime, ExpireDate and ExpireTime are independent properties, and
    /// nothing here stops ExpireDate and ExpireTime from both being set.
    /// </summary>
    public eTimeInForce? TimeInForce { get; set; }
    public MELVIFEN.FIX.UtcTimeStamp? EffectiveTime { get; set; }
    public MELVIFEN.FIX.LocalMarketDate? ExpireDate { get; set; }
    public MELVIFEN.FIX.UtcTimeStamp? ExpireTime { get; set; }
    public eGTBookingInst? GTBookingInst { get; set; }
    public decimal? MaxShow { get; set; }
    public PegInstructions? PegInstructions { get; set; }
    public DiscretionInstructions? DiscretionInstructions { get; set; }
    public eTargetStrategy? TargetStrategy { get; set; }
    public string? TargetStrategyParameters { get; set; }
    public decimal? ParticipationRate { get; set; }
    public eCancellationRights? CancellationRights { get; set; }
    public eMoneyLaunderingStatus? MoneyLaunderingStatus { get; set; }
    public string? RegistID { get; set; }
    public string? Designation { get; set; }
  }
  /// <summary>
  /// Carries the same fields as NewOrderCross, in the same order, plus OrderID, OrigCrossID and
  /// HostCrossID, so a change to a shared field usually belongs in both classes.
  /// </summary>
  public class CrossOrderCancelReplaceRequest : Message {
    public string? OrderID { get; set; }
    public string CrossID { get; set; }
    /// <summary>
    /// OrigCrossID is optional in the type, so nothing here forces a caller to name the cross being
    /// replaced.
    /// </summary>
    public string? OrigCrossID { get; set; }
    public string? HostCrossID { get; set; }
    public eCrossType CrossType { get; set; }
    public eCrossPrioritization CrossPrioritization { get; set; }
    public Instrument Instrument { get; set; }
    [System.Xml.Serialization.XmlElement(ElementName = "Pty")]
    public List<RootParties> NoRootPartyIDs { get; set; } = new List<RootParties>();
    [System.Xml.Serialization.XmlElement(ElementName = "SideCrossMod")]
    public List<SideCrossOrdMod> NoSides { get; set; } = new List<SideCrossOrdMod>();
    [System.Xml.Serialization.XmlElement(ElementName = "Undly")]
    public List<UndInstrmt> NoUnderlyings { get; set; } = new List<UndInstrmt>();
    [System.Xml.Serialization.XmlElement(ElementName = "Leg")]
    public List<InstrmtLeg> NoLegs { get; set; } = new List<InstrmtLeg>();
    [System.Xml.Serialization.XmlElement(ElementName = "TrdSes")]
    public List<TrdgSes> NoTradingSessions { get; set; } = new List<TrdgSes>();
    public eSettlType? SettlType { get; set; }
    public MELVIFEN.FIX.LocalMarketDate? SettlDate { get; set; }
    [System.Xml.Serialization.XmlElement(ElementName = "Stip")]
    public List<Stipulations> NoStipulations { get; set; } = new List<Stipulations>();
    public eHandlInst? HandlInst { get; set; }
    public eExecInst? ExecInst { get; set; }
    public decimal? MinQty { get; set; }
    public decimal? MatchIncrement { get; set; }
    public int? MaxPriceLevels { get; set; }
    public DisplayInstruction? DisplayInstruction { get; set; }
    public decimal? MaxFloor { get; set; }
    public string? ExDestination { get; set; }
    public eExDestinationIDSource? ExDestinationIDSource { get; set; }
    [System.Xml.Serialization.XmlElement(ElementName = "StrtPrmGrp")]
    public List<StrategyParameters> NoStrategyParameters { get; set; } = new List<StrategyParameters>();
    public eProcessCode? ProcessCode { get; set; }
    public decimal? PrevClosePx { get; set; }
    public bool? LocateReqd { get; set; }
    public MELVIFEN.FIX.UtcTimeStamp TransactTime { get; set; }
    public MELVIFEN.FIX.UtcTimeStamp? TransBkdTime { get; set; }
    public eOrdType OrdType { get; set; }
    public ePriceType? PriceType { get; set; }
    public decimal? Price { get; set; }
    public ePriceProtectionScope? PriceProtectionScope { get; set; }
    public decimal? StopPx { get; set; }
    public SpreadOrBenchmarkCurveData? SpreadOrBenchmarkCurveData { get; set; }
    public YieldData? YieldData { get; set; }
    public string? Currency { get; set; }
    public string? ComplianceID { get; set; }
    public string? IOIID { get; set; }
    public string? QuoteID { get; set; }
    public eTimeInForce? TimeInForce { get; set; }
    public MELVIFEN.FIX.UtcTimeStamp? EffectiveTime { get; set; }
    public MELVIFEN.FIX.LocalMarketDate? ExpireDate { get; set; }
    public MELVIFEN.FIX.UtcTimeStamp? ExpireTime { get; set; }
    public eGTBookingInst? GTBookingInst { get; set; }
    public decimal? MaxShow { get; set; }
    public PegInstructions? PegInstructions { get; set; }
    public DiscretionInstructions? DiscretionInstructions { get; set; }
    public eTargetStrategy? TargetStrategy { get; set; }
    public string? TargetStrategyParameters { get; set; }
    public decimal? ParticipationRate { get; set; }
    public eCancellationRights? CancellationRights { get; set; }
    public eMoneyLaunderingStatus? MoneyLaunderingStatus { get; set; }
    public string? RegistID { get; set; }
    public string? Designation { get; set; }
  }
  /// <summary>
  /// A reduced cross form: identifiers, instrument, TransactTime and the party, side, underlying
  /// and leg groups, with no pricing or order-handling fields.
  /// </summary>
  public class CrossOrderCancelRequest : Message {
    public string? OrderID { get; set; }
    public string CrossID { get; set; }
    public string? OrigCrossID { get; set; }
    public string? HostCrossID { get; set; }
    public eCrossType CrossType { get; set; }
    public eCrossPrioritization CrossPrioritization { get; set; }
    public Instrument Instrument { get; set; }
    public MELVIFEN.FIX.UtcTimeStamp TransactTime { get; set; }
    [System.Xml.Serialization.XmlElement(ElementName = "Pty")]
    public List<RootParties> NoRootPartyIDs { get; set; } = new List<RootParties>();
    /// <summary>
    /// SideCrossCxl entries are SideCrossOrdCxl, a different type from the SideCrossOrdMod entries
    /// of the other cross classes, so lists cannot be copied between them directly.
    /// </summary>
    [System.Xml.Serialization.XmlElement(ElementName = "SideCrossCxl")]
    public List<SideCrossOrdCxl> NoSides { get; set; } = new List<SideCrossOrdCxl>();
    [System.Xml.Serialization.XmlElement(ElementName = "Undly")]
    public List<UndInstrmt> NoUnderlyings { get; set; } = new List<UndInstrmt>();
    [System.Xml.Serialization.XmlElement(ElementName = "Leg")]
    public List<InstrmtLeg> NoLegs { get; set; } = new List<InstrmtLeg>();
  }
  /// <summary>
  /// This message is used to provide a means to request all the security types listed within an exchange or market.
  /// </summary>
  public class SecurityTypeRequest : Message {
    /// <summary>
    /// SecurityReqID is the only required field; SecurityTypes declares the same property, so a
    /// reply can carry back the request's value.
    /// </summary>
    public string SecurityReqID { get; set; }
    public string? Text { get; set; }
    public int? EncodedTextLen { get; set; }
    public string? EncodedText { get; set; }
    public eTradingSessionID? TradingSessionID { get; set; }
    public eTradingSessionSubID? TradingSessionSubID { get; set; }
    public eProduct? Product { get; set; }
    /// <summary>
    /// SecurityType and SecuritySubType are plain strings rather than typed values, so any text is
    /// accepted here.
    /// </summary>
    public string? SecurityType { get; set; }
    public string? SecuritySubType { get; set; }
  }
  /// <summary>
  /// This message is used by markets to forward the types of securities carried on its system. It is used to respond to the request to list security types.
  /// </summary>
  public class SecurityTypes : Message {
    public string SecurityReqID { get; set; }
    [System.Xml.Serialization.XmlElement(ElementName = "SecT")]
    public List<SecTypes> NoSecurityTypes { get; set; } = new List<SecTypes>();
    public string? SecurityResponseID { get; set; }
    public eSecurityResponseType SecurityResponseType { get; set; }
    public int? TotNoSecurityTypes { get; set; }
    public bool? LastFragment { get; set; }
    public string? Text { get; set; }
    public int? EncodedTextLen { get; set; }
    public string? EncodedText { get; set; }
    public eTradingSessionID? TradingSessionID { get; set; }
    public eTradingSessionSubID? TradingSessionSubID { get; set; }
    public eSubscriptionRequestType? SubscriptionRequestType { get; set; }
  }
  public class SecurityListRequest : Message {
    public string SecurityReqID { get; set; }
    /// <summary>
    /// SecurityListRequestType is required; the optional Instrument, InstrumentExtension,
    /// FinancingDetails, Currency and the underlying and leg groups are the criteria a request can
    /// carry.
    /// </summary>
    public eSecurityListRequestType SecurityListRequestType { get; set; }
    public Instrument? Instrument { get; set; }
    public InstrumentExtension? InstrumentExtension { get; set; }
    public FinancingDetails? FinancingDetails { get; set; }
    public string? Currency { get; set; }
    public string? Text { get; set; }
    public int? EncodedTextLen { get; set; }
    public string? EncodedText { get; set; }
    public eTradingSessionID? TradingSessionID { get; set; }
    public eTradingSessionSubID? TradingSessionSubID { get; set; }
    public eSubscriptionRequestType? SubscriptionRequestType { get; set; }
    [System.Xml.Serialization.XmlElement(ElementName = "Undly")]
    public List<UndInstrmt> NoUnderlyings { get; set; } = new List<UndInstrmt>();
    [System.Xml.Serialization.XmlElement(ElementName = "Leg")]
    public List<InstrmtLeg> NoLegs { get; set; } = new List<InstrmtLeg>();
  }
  /// <summary>
  /// This message is used by markets to provide a list of securities/instruments available at a market, or to provide a list of updates to the securities. It is used to respond to the request for a list of instruments.
  /// </summary>
  public class SecurityList : Message {
    public string SecurityReqID { get; set; }
    public string? SecurityResponseID { get; set; }
    public eSecurityRequestResult? SecurityRequestResult { get; set; }
    /// <summary>
    /// TotNoRelatedSym is not tied to NoRelatedSym.Count; a list split across messages can keep the
    /// overall total here while each message holds only its part, and LastFragment marks the end.
    /// </summary>
    public int? TotNoRelatedSym { get; set; }
    public bool? LastFragment { get; set; }
    [System.Xml.Serialization.XmlElement(ElementName = "SecL")]
    public List<SecList> NoRelatedSym { get; set; } = new List<SecList>();
    /// <summary>
    /// SecurityReportID is an int while SecurityReqID and SecurityResponseID are strings, so it
    /// cannot hold non-numeric identifiers.
    /// </summary>
    public int? SecurityReportID { get; set; }
    public MELVIFEN.FIX.LocalMarketDate? ClearingBusinessDate { get; set; }
  }
  /// <summary>
  /// This message is used to request the list of securities for a market that match the criteria included in the request.
  /// </summary>
  public class DerivativeSecurityListRequest : Message {
    public string SecurityReqID { get; set; }
    public eSecurityListRequestType SecurityListRequestType { get; set; }
    /// <summary>
    /// Unlike SecurityListRequest, the criteria here are an optional UnderlyingInstrument and
    /// SecuritySubType rather than an Instrument.
    /// </summary>
    public UnderlyingInstrument? UnderlyingInstrument { get; set; }
    public string? SecuritySubType { get; set; }
    public string? Currency { get; set; }
    public string? Text { get; set; }
    public int? EncodedTextLen { get; set; }
    public string? EncodedText { get; set; }
    public eTradingSessionID? TradingSessionID { get; set; }
    public eTradingSessionSubID? TradingSessionSubID { get; set; }
    public eSubscriptionRequestType? SubscriptionRequestType { get; set; }
  }
  /// <summary>
  /// This message is used by the broker to identify securities that match the Derivative Security List Request criteria.
  /// </summary>
  public class DerivativeSecurityList : Message {
    public string SecurityReqID { get; set; }
    public string? SecurityResponseID { get; set; }
    public eSecurityRequestResult? SecurityRequestResult { get; set; }
    public UnderlyingInstrument? UnderlyingInstrument { get; set; }
    public int? TotNoRelatedSym { get; set; }
    public bool? LastFragment { get; set; }
    /// <summary>
    /// Entries are RelSymDerivSec written as RelSym elements, a different type and name from the
    /// SecL entries of SecurityList, so the two lists are not interchangeable.
    /// </summary>
    [System.Xml.Serialization.XmlElement(ElementName = "RelSym")]
    public List<RelSymDerivSec> NoRelatedSym { get; set; } = new List<RelSymDerivSec>();
  }
  /// <summary>
  /// To submit a new multileg order into a market, order book or trading system.
  /// </summary>
  public class NewOrderMultileg : Message {
    /// <summary>
    /// ClOrdID is required here, while it is optional in the registration and mass cancel classes.
    /// </summary>
    public string ClOrdID { get; set; }
    public string? SecondaryClOrdID { get; set; }
    public string? ClOrdLinkID { get; set; }
    public MELVIFEN.FIX.LocalMarketDate? TradeOriginationDate { get; set; }
    public MELVIFEN.FIX.LocalMarketDate? TradeDate { get; set; }
    [System.Xml.Serialization.XmlElement(ElementName = "Pty")]
    public List<Parties> NoPartyIDs { get; set; } = new List<Parties>();
    public string? Account { get; set; }
    public eAcctIDSource? AcctIDSource { get; set; }
    public eAccountType? AccountType { get; set; }
    public eDayBookingInst? DayBookingInst { get; set; }
    public eBookingUnit? BookingUnit { get; set; }
    public ePreallocMethod? PreallocMethod { get; set; }
    public string? AllocID { get; set; }
    /// <summary>
    /// Allocations are PreAllocMleg entries written under the element name PreAllocMleg.
    /// </summary>
    [System.Xml.Serialization.XmlElement(ElementName = "PreAllocMleg")]
    public List<PreAllocMleg> NoAllocs { get; set; } = new List<PreAllocMleg>();
    [System.Xml.Serialization.XmlElement(ElementName = "TrdSes")]
    public List<TrdgSes> NoTradingSessions { get; set; } = new List<TrdgSes>();
    [System.Xml.Serialization.XmlElement(ElementName = "Undly")]
    public List<UndInstrmt> NoUnderlyings { get; set; } = new List<UndInstrmt>();
    public eSettlType? SettlType { get; set; }
    public MELVIFEN.FIX.LocalMarketDate? SettlDate { get; set; }
    public eCashMargin? CashMargin { get; set; }
    public eClearingFeeIndicator? ClearingFeeIndicator { get; set; }
    public eHandlInst? HandlInst { get; set; }
    public eExecInst? ExecInst { get; set; }
    public decimal? MinQty { get; set; }
    public decimal? MatchIncrement { get; set; }
    public int? MaxPriceLevels { get; set; }
    public DisplayInstruction? DisplayInstruction { get; set; }
    public decimal? MaxFloor { get; set; }
    public string? ExDestination { get; set; }
    public eExDestinationIDSource? ExDestinationIDSource { get; set; }
    [System.Xml.Serialization.XmlElement(ElementName = "StrtPrmGrp")]
    public List<StrategyParameters> NoStrategyParameters { get; set; } = new List<StrategyParameters>();
    public eProcessCode? ProcessCode { get; set; }
    /// <summary>
    /// Side is required for the whole multileg order; per-leg details go in NoLegs.
    /// </summary>
    public eSide Side { get; set; }
    public Instrument? Instrument { get; set; }
    public decimal? PrevClosePx { get; set; }
    public decimal? SwapPoints { get; set; }
    public bool? LocateReqd { get; set; }
    public MELVIFEN.FIX.UtcTimeStamp TransactTime { get; set; }
    public eQtyType? QtyType { get; set; }
    /// <summary>
    /// Quantity is held in the optional OrderQtyData component rather than in a direct field.
    /// </summary>
    public OrderQtyData? OrderQtyData { get; set; }
    /// <summary>
    /// Legs are LegOrd entries under the element name Ord, not the Leg name and InstrmtLeg type
    /// used by the cross and security list classes, so XML written for one shape will not load into
    /// the other.
    /// </summary>
    [System.Xml.Serialization.XmlElement(ElementName = "Ord")]
    public List<LegOrd> NoLegs { get; set; } = new List<LegOrd>();
    public eOrdType OrdType { get; set; }
    public ePriceType? PriceType { get; set; }
    public decimal? Price { get; set; }
    public ePriceProtectionScope? PriceProtectionScope { get; set; }
    public decimal? StopPx { get; set; }
    public string? Currency { get; set; }
    public string? ComplianceID { get; set; }
    public bool? SolicitedFlag { get; set; }
    public string? IOIID { get; set; }
    public string? QuoteID { get; set; }
    public string? RefOrderID { get; set; }
    public eRefOrderIDSource? RefOrderIDSource { get; set; }
    public eTimeInForce? TimeInForce { get; set; }
    public MELVIFEN.FIX.UtcTimeStamp? EffectiveTime { get; set; }
    public MELVIFEN.FIX.LocalMarketDate? ExpireDate { get; set; }
    public MELVIFEN.FIX.UtcTimeStamp? ExpireTime { get; set; }
    public eGTBookingInst? GTBookingInst { get; set; }
    public CommissionData? CommissionData { get; set; }
    public eOrderCapacity? OrderCapacity { get; set; }
    public eOrderRestrictions? OrderRestrictions { get; set; }
    public bool? PreTradeAnonymity { get; set; }
    public eCustOrderCapacity? CustOrderCapacity { get; set; }
    /// <summary>
    /// ForexReq and SettlCurrency are separate properties; setting ForexReq does not fill
    /// SettlCurrency.
    /// </summary>
    public bool? ForexReq { get; set; }
    public string? SettlCurrency { get; set; }
    public eBookingType? BookingType { get; set; }
    public string? Text { get; set; }
    public int? EncodedTextLen { get; set; }
    public string? EncodedText { get; set; }
    public ePositionEffect? PositionEffect { get; set; }
    public eCoveredOrUncovered? CoveredOrUncovered { get; set; }
    public decimal? MaxShow { get; set; }
    public PegInstructions? PegInstructions { get; set; }
    public DiscretionInstructions? DiscretionInstructions { get; set; }
    public eTargetStrategy? TargetStrategy { get; set; }
    public string? TargetStrategyParameters { get; set; }
    public decimal? ParticipationRate { get; set; }
    public eCancellationRights? CancellationRights { get; set; }
    public eMoneyLaunderingStatus? MoneyLaunderingStatus { get; set; }
    public string? RegistID { get; set; }
    public string? Designation { get; set; }
    /// <summary>
    /// MultiLegRptTypeReq is optional, and this class applies no default when it is null.
    /// </summary>
    public eMultiLegRptTypeReq? MultiLegRptTypeReq { get; set; }
  }
}
