/*
 * Plain data holders for FIX 4.4 repeating groups and message components, each deriving from
 * FIXBase and shaped for System.Xml.Serialization. Scalar fields are auto-properties, and most
 * optional value fields are nullable, so an unset field can be told apart from a zero or a default
 * enum value. Repeating groups are List properties, initialized empty and marked with XmlElement,
 * so their entries are written as sibling elements with short names such as Pty, Stip or Leg, with
 * no wrapper element around them. Several classes nest others defined here: InstrmtMDReq holds
 * InstrmtLeg entries, and LegOrd holds LegPreAlloc entries that carry their own party lists. No
 * class contains logic or validation; every value is stored exactly as assigned.
 */
using MELVIFEN.FIX;
using System.Collections.Generic;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace MELVIFEN.FIX44
{
	/// <summary>
	/// Holds one allocation entry. Its three lists, plus the CommissionData and
	/// SettlInstructionsData components, nest further groups inside it; the ClrInst item type is
	/// declared later in this file.
	/// </summary>
	public class Alloc : FIXBase
	{
	    public string AllocAccount { get; set; } 
	    /// <summary>
	    /// This is a raw int? rather than an enum like AcctIDSource in BidCompReq, so any integer
	    /// is accepted and no named values restrict it.
	    /// </summary>
	    public int? AllocAcctIDSource { get; set; } 
	    public eMatchStatus? MatchStatus { get; set; } 
	    public decimal? AllocPrice { get; set; } 
	    public decimal? AllocQty { get; set; } 
	    public string IndividualAllocID { get; set; } 
	    public eProcessCode? ProcessCode { get; set; } 
	    /// <summary>
	    /// Because XmlElement is applied to a list, there is no wrapper element: three nested
	    /// parties serialize as three consecutive Pty elements directly inside the Alloc element.
	    /// The initializer means a freshly constructed Alloc never has a null list, so callers can
	    /// iterate it without a null check, and an empty list writes no Pty elements at all.
	    /// </summary>
	    [XmlElement(ElementName = "Pty")]
	    public List<NestedParties> NoNestedPartyIDs { get; set; } = new List<NestedParties>();
	    public string SecondaryIndividualAllocID { get; set; } 
	    public eAllocMethod? AllocMethod { get; set; } 
	    public string AllocCustomerCapacity { get; set; } 
	    public eAllocPositionEffect? AllocPositionEffect { get; set; } 
	    public eIndividualAllocType? IndividualAllocType { get; set; } 
	    public bool? NotifyBrokerOfCredit { get; set; } 
	    public eAllocHandlInst? AllocHandlInst { get; set; } 
	    public string AllocText { get; set; } 
	    /// <summary>
	    /// The length is stored independently of EncodedAllocText and is never computed from the
	    /// string, so a caller that sets one must keep the other consistent with it.
	    /// </summary>
	    public int? EncodedAllocTextLen { get; set; } 
	    public string EncodedAllocText { get; set; } 
	    public CommissionData CommissionData { get; set; } 
	    [XmlElement(ElementName = "MiscFees")]
	    public List<MiscFees> NoMiscFees { get; set; } = new List<MiscFees>();
	    public decimal? AllocAvgPx { get; set; } 
	    public decimal? AllocNetMoney { get; set; } 
	    public decimal? SettlCurrAmt { get; set; } 
	    public decimal? AllocSettlCurrAmt { get; set; } 
	    public string SettlCurrency { get; set; } 
	    public string AllocSettlCurrency { get; set; } 
	    /// <summary>
	    /// The rate and the SettlCurrFxRateCalc indicator below are independent properties. Neither
	    /// is applied here, so no amount in this class is converted using them.
	    /// </summary>
	    public decimal? SettlCurrFxRate { get; set; } 
	    public eSettlCurrFxRateCalc? SettlCurrFxRateCalc { get; set; } 
	    public decimal? AllocAccruedInterestAmt { get; set; } 
	    public decimal? AllocInterestAtMaturity { get; set; } 
	    public eClearingFeeIndicator? ClearingFeeIndicator { get; set; } 
	    public eAllocSettlInstType? AllocSettlInstType { get; set; } 
	    public SettlInstructionsData SettlInstructionsData { get; set; } 
	    /// <summary>
	    /// Each ClrInst entry wraps a single clearing instruction and serializes as a ClrInst
	    /// element directly under Alloc.
	    /// </summary>
	    [XmlElement(ElementName = "ClrInst")]
	    public List<ClrInst> NoClearingInstructions { get; set; } = new List<ClrInst>();
	}
}
namespace MELVIFEN.FIX44
{
	/// <summary>
	/// Flat component with no lists; every field is a string or nullable, so an empty instance
	/// carries no values.
	/// </summary>
	public class BidCompReq : FIXBase
	{
	    public string ListID { get; set; } 
	    public eSide? Side { get; set; } 
	    public eTradingSessionID? TradingSessionID { get; set; } 
	    public eTradingSessionSubID? TradingSessionSubID { get; set; } 
	    public eNetGrossInd? NetGrossInd { get; set; } 
	    public eSettlType? SettlType { get; set; } 
	    public LocalMarketDate SettlDate { get; set; } 
	    public string Account { get; set; } 
	    public eAcctIDSource? AcctIDSource { get; set; } 
	}
}
namespace MELVIFEN.FIX44
{
	public class BidCompRsp : FIXBase
	{
	    public CommissionData CommissionData { get; set; } 
	    public string ListID { get; set; } 
	    public string Country { get; set; } 
	    public eSide? Side { get; set; } 
	    public decimal? Price { get; set; } 
	    public ePriceType? PriceType { get; set; } 
	    public decimal? FairValue { get; set; } 
	    public eNetGrossInd? NetGrossInd { get; set; } 
	    public eSettlType? SettlType { get; set; } 
	    public LocalMarketDate SettlDate { get; set; } 
	    public eTradingSessionID? TradingSessionID { get; set; } 
	    public eTradingSessionSubID? TradingSessionSubID { get; set; } 
	    /// <summary>
	    /// Text and the encoded pair are separate properties; setting one does not fill or clear
	    /// the others.
	    /// </summary>
	    public string Text { get; set; } 
	    public int? EncodedTextLen { get; set; } 
	    public string EncodedText { get; set; } 
	}
}
namespace MELVIFEN.FIX44
{
	/// <summary>
	/// Flat descriptor with no lists.
	/// </summary>
	public class BidDescReq : FIXBase
	{
	    public eBidDescriptorType? BidDescriptorType { get; set; } 
	    public string BidDescriptor { get; set; } 
	    public eSideValueInd? SideValueInd { get; set; } 
	    public decimal? LiquidityValue { get; set; } 
	    public int? LiquidityNumSecurities { get; set; } 
	    /// <summary>
	    /// LiquidityPctLow and LiquidityPctHigh are not compared, so nothing prevents a low bound
	    /// that is greater than the high bound.
	    /// </summary>
	    public decimal? LiquidityPctLow { get; set; } 
	    public decimal? LiquidityPctHigh { get; set; } 
	    public decimal? EFPTrackingError { get; set; } 
	    public decimal? FairValue { get; set; } 
	    public decimal? OutsideIndexPct { get; set; } 
	    public decimal? ValueOfFutures { get; set; } 
	}
}
namespace MELVIFEN.FIX44
{
	/// <summary>
	/// Wraps one nullable enum so that each clearing instruction can be an entry of
	/// Alloc.NoClearingInstructions.
	/// </summary>
	public class ClrInst : FIXBase
	{
	    public eClearingInstruction? ClearingInstruction { get; set; } 
	}
}
namespace MELVIFEN.FIX44
{
	/// <summary>
	/// Single-field wrapper that lets one qualifier occupy a list entry.
	/// </summary>
	public class CollInqQual : FIXBase
	{
	    public eCollInquiryQualifier? CollInquiryQualifier { get; set; } 
	}
}
namespace MELVIFEN.FIX44
{
	public class CompIDReq : FIXBase
	{
	    public string RefCompID { get; set; } 
	    public string RefSubID { get; set; } 
	    public string LocationID { get; set; } 
	    public string DeskID { get; set; } 
	}
}
namespace MELVIFEN.FIX44
{
	/// <summary>
	/// Repeats CompIDReq's four identifier fields and adds a status value and text.
	/// </summary>
	public class CompIDStat : FIXBase
	{
	    public string RefCompID { get; set; } 
	    public string RefSubID { get; set; } 
	    public string LocationID { get; set; } 
	    public string DeskID { get; set; } 
	    /// <summary>
	    /// This property is non-nullable, so every CompIDStat carries a status. If it is never
	    /// assigned, it holds default(eStatusValue), the enum's zero value, which cannot be told
	    /// apart from an explicit zero.
	    /// </summary>
	    public eStatusValue StatusValue { get; set; } 
	    public string StatusText { get; set; } 
	}
}
namespace MELVIFEN.FIX44
{
	/// <summary>
	/// Type, value and currency are independent, so an amount can be present without a currency, or
	/// the reverse.
	/// </summary>
	public class ContAmt : FIXBase
	{
	    public eContAmtType? ContAmtType { get; set; } 
	    public decimal? ContAmtValue { get; set; } 
	    public string ContAmtCurr { get; set; } 
	}
}
namespace MELVIFEN.FIX44
{
	public class Contra : FIXBase
	{
	    public string ContraBroker { get; set; } 
	    public string ContraTrader { get; set; } 
	    public decimal? ContraTradeQty { get; set; } 
	    public UtcTimeStamp ContraTradeTime { get; set; } 
	    public string ContraLegRefID { get; set; } 
	}
}
namespace MELVIFEN.FIX44
{
	public class CpctyConf : FIXBase
	{
	    /// <summary>
	    /// Unlike ListOrd.OrderCapacity, this property is non-nullable; an unassigned CpctyConf
	    /// still reports the enum's zero value as its capacity.
	    /// </summary>
	    public eOrderCapacity OrderCapacity { get; set; } 
	    public eOrderRestrictions? OrderRestrictions { get; set; } 
	    public decimal? OrderCapacityQty { get; set; } 
	}
}
namespace MELVIFEN.FIX44
{
	public class ExecAlloc : FIXBase
	{
	    public decimal? LastQty { get; set; } 
	    public string ExecID { get; set; } 
	    public string SecondaryExecID { get; set; } 
	    public decimal? LastPx { get; set; } 
	    public decimal? LastParPx { get; set; } 
	    public eLastCapacity? LastCapacity { get; set; } 
	    public string TradeID { get; set; } 
	    public string FirmTradeID { get; set; } 
	}
}
namespace MELVIFEN.FIX44
{
	/// <summary>
	/// Single-field entry that holds one execution identifier.
	/// </summary>
	public class ExecColl : FIXBase
	{
	    public string ExecID { get; set; } 
	}
}
namespace MELVIFEN.FIX44
{
	/// <summary>
	/// Wraps one Instrument component so that it can serve as a list entry; InstrmtStrkPx has the
	/// same shape under a different type name.
	/// </summary>
	public class Instrmt : FIXBase
	{
	    public Instrument Instrument { get; set; } 
	}
}
namespace MELVIFEN.FIX44
{
	/// <summary>
	/// Shares LegOrd's nine scalar leg fields and its stipulation list, adds five last-execution
	/// fields, and has no allocation or party lists.
	/// </summary>
	public class InstrmtLegExec : FIXBase
	{
	    public InstrumentLeg InstrumentLeg { get; set; } 
	    public decimal? LegOrderQty { get; set; } 
	    public decimal? LegQty { get; set; } 
	    public eLegSwapType? LegSwapType { get; set; } 
	    /// <summary>
	    /// Holds a single character code with no enum behind it, so any char is accepted; null
	    /// means the field is absent.
	    /// </summary>
	    public char? LegPositionEffect { get; set; } 
	    public int? LegCoveredOrUncovered { get; set; } 
	    public string LegRefID { get; set; } 
	    /// <summary>
	    /// A plain string, whereas the SettlType fields elsewhere in this file use eSettlType?, so
	    /// no set of values is enforced here.
	    /// </summary>
	    public string LegSettlType { get; set; } 
	    public LocalMarketDate LegSettlDate { get; set; } 
	    public decimal? LegLastPx { get; set; } 
	    public string LegSettlCurrency { get; set; } 
	    public decimal? LegLastForwardPoints { get; set; } 
	    public decimal? LegCalculatedCcyLastQty { get; set; } 
	    /// <summary>
	    /// This amount is stored as given and is not derived from the other fields: a LegLastPx of
	    /// 10.5 and a LegQty of 100 leave it null unless a caller sets it to 1050.
	    /// </summary>
	    public decimal? LegGrossTradeAmt { get; set; } 
	    /// <summary>
	    /// Stip is also the element name that ListOrd uses for its Stipulations entries, so the
	    /// owning class decides which item type a Stip element is read as.
	    /// </summary>
	    [XmlElement(ElementName = "Stip")]
	    public List<LegStipulations> NoLegStipulations { get; set; } = new List<LegStipulations>();
	}
}
namespace MELVIFEN.FIX44
{
	/// <summary>
	/// Single-field wrapper that serves as the item type of InstrmtMDReq.NoLegs.
	/// </summary>
	public class InstrmtLeg : FIXBase
	{
	    public InstrumentLeg InstrumentLeg { get; set; } 
	}
}
namespace MELVIFEN.FIX44
{
	public class InstrmtLegIOI : FIXBase
	{
	    public InstrumentLeg InstrumentLeg { get; set; } 
	    /// <summary>
	    /// This quantity is a string, not a decimal, so it holds text as given and is never parsed
	    /// or checked as a number.
	    /// </summary>
	    public string LegIOIQty { get; set; } 
	    [XmlElement(ElementName = "Stip")]
	    public List<LegStipulations> NoLegStipulations { get; set; } = new List<LegStipulations>();
	}
}
namespace MELVIFEN.FIX44
{
	public class InstrmtLegSecList : FIXBase
	{
	    public InstrumentLeg InstrumentLeg { get; set; } 
	    public eLegSwapType? LegSwapType { get; set; } 
	    public string LegSettlType { get; set; } 
	    /// <summary>
	    /// One benchmark curve component per leg, not a list.
	    /// </summary>
	    public LegBenchmarkCurveData LegBenchmarkCurveData { get; set; } 
	    [XmlElement(ElementName = "Stip")]
	    public List<LegStipulations> NoLegStipulations { get; set; } = new List<LegStipulations>();
	}
}
namespace MELVIFEN.FIX44
{
	/// <summary>
	/// Combines one Instrument with lists of underlyings and legs, plus quote and settlement fields
	/// for the request.
	/// </summary>
	public class InstrmtMDReq : FIXBase
	{
	    public Instrument Instrument { get; set; } 
	    [XmlElement(ElementName = "Undly")]
	    public List<UndInstrmt> NoUnderlyings { get; set; } = new List<UndInstrmt>();
	    public string Currency { get; set; } 
	    public eQuoteType? QuoteType { get; set; } 
	    public eSettlType? SettlType { get; set; } 
	    public LocalMarketDate SettlDate { get; set; } 
	    /// <summary>
	    /// Each entry is an InstrmtLeg from this file, written as a Leg element that in turn wraps
	    /// one InstrumentLeg component.
	    /// </summary>
	    [XmlElement(ElementName = "Leg")]
	    public List<InstrmtLeg> NoLegs { get; set; } = new List<InstrmtLeg>();
	    public decimal? MDEntrySize { get; set; } 
	}
}
namespace MELVIFEN.FIX44
{
	public class InstrmtStrkPx : FIXBase
	{
	    public Instrument Instrument { get; set; } 
	}
}
namespace MELVIFEN.FIX44
{
	public class IOIQual : FIXBase
	{
	    public eIOIQualifier? IOIQualifier { get; set; } 
	}
}
namespace MELVIFEN.FIX44
{
	/// <summary>
	/// Carries three independent lists: stipulations, leg allocations and nested parties.
	/// </summary>
	public class LegOrd : FIXBase
	{
	    public InstrumentLeg InstrumentLeg { get; set; } 
	    public decimal? LegOrderQty { get; set; } 
	    public decimal? LegQty { get; set; } 
	    public eLegSwapType? LegSwapType { get; set; } 
	    public char? LegPositionEffect { get; set; } 
	    public int? LegCoveredOrUncovered { get; set; } 
	    public string LegRefID { get; set; } 
	    public string LegSettlType { get; set; } 
	    public LocalMarketDate LegSettlDate { get; set; } 
	    [XmlElement(ElementName = "Stip")]
	    public List<LegStipulations> NoLegStipulations { get; set; } = new List<LegStipulations>();
	    /// <summary>
	    /// Each LegPreAlloc entry is written as a PreAll element and carries its own Pty list, so
	    /// party data can appear at two depths: LegOrd, then PreAll, then Pty.
	    /// </summary>
	    [XmlElement(ElementName = "PreAll")]
	    public List<LegPreAlloc> NoLegAllocs { get; set; } = new List<LegPreAlloc>();
	    /// <summary>
	    /// These Pty elements sit directly under LegOrd and hold NestedParties, while the Pty
	    /// elements inside each PreAll hold NestedParties2. The same element name is used for
	    /// different item types at different depths.
	    /// </summary>
	    [XmlElement(ElementName = "Pty")]
	    public List<NestedParties> NoNestedPartyIDs { get; set; } = new List<NestedParties>();
	}
}
namespace MELVIFEN.FIX44
{
	public class LegPreAlloc : FIXBase
	{
	    public string LegAllocAccount { get; set; } 
	    public string LegIndividualAllocID { get; set; } 
	    public decimal? LegAllocQty { get; set; } 
	    /// <summary>
	    /// A string here, whereas Alloc.AllocAcctIDSource is an int?, so the two account ID sources
	    /// accept different kinds of value.
	    /// </summary>
	    public string LegAllocAcctIDSource { get; set; } 
	    [XmlElement(ElementName = "Pty")]
	    public List<NestedParties2> NoNested2PartyIDs { get; set; } = new List<NestedParties2>();
	}
}
namespace MELVIFEN.FIX44
{
	public class LegQuot : FIXBase
	{
	    public InstrumentLeg InstrumentLeg { get; set; } 
	    public decimal? LegOrderQty { get; set; } 
	    public decimal? LegQty { get; set; } 
	    public eLegSwapType? LegSwapType { get; set; } 
	    public string LegSettlType { get; set; } 
	    public LocalMarketDate LegSettlDate { get; set; } 
	    /// <summary>
	    /// A raw int? rather than the ePriceType enum that BidCompRsp and ListOrd use for their
	    /// PriceType.
	    /// </summary>
	    public int? LegPriceType { get; set; } 
	    /// <summary>
	    /// The bid and offer prices are independent; nothing checks that LegBidPx is at or below
	    /// LegOfferPx.
	    /// </summary>
	    public decimal? LegBidPx { get; set; } 
	    public decimal? LegOfferPx { get; set; } 
	    public LegBenchmarkCurveData LegBenchmarkCurveData { get; set; } 
	    public string LegRefID { get; set; } 
	    public decimal? LegBidForwardPoints { get; set; } 
	    public decimal? LegOfferForwardPoints { get; set; } 
	    [XmlElement(ElementName = "Stip")]
	    public List<LegStipulations> NoLegStipulations { get; set; } = new List<LegStipulations>();
	    [XmlElement(ElementName = "Pty")]
	    public List<NestedParties> NoNestedPartyIDs { get; set; } = new List<NestedParties>();
	}
}
namespace MELVIFEN.FIX44
{
	/// <summary>
	/// Same leg fields as the first six of LegQuot, without prices, plus stipulation and party
	/// lists.
	/// </summary>
	public class LegQuotStat : FIXBase
	{
	    public InstrumentLeg InstrumentLeg { get; set; } 
	    public decimal? LegOrderQty { get; set; } 
	    public decimal? LegQty { get; set; } 
	    public eLegSwapType? LegSwapType { get; set; } 
	    public string LegSettlType { get; set; } 
	    public LocalMarketDate LegSettlDate { get; set; } 
	    [XmlElement(ElementName = "Stip")]
	    public List<LegStipulations> NoLegStipulations { get; set; } = new List<LegStipulations>();
	    [XmlElement(ElementName = "Pty")]
	    public List<NestedParties> NoNestedPartyIDs { get; set; } = new List<NestedParties>();
	}
}
namespace MELVIFEN.FIX44
{
	/// <summary>
	/// Each entry holds one line of text, with an optional encoded form and its separately stored
	/// length.
	/// </summary>
	public class LinesOfText : FIXBase
	{
	    public string Text { get; set; } 
	    public int? EncodedTextLen { get; set; } 
	    public string EncodedText { get; set; } 
	}
}
namespace MELVIFEN.FIX44
{
	/// <summary>
	/// The widest class here: one order within a list, mixing scalars, several components and six
	/// lists.
	/// </summary>
	public class ListOrd : FIXBase
	{
	    public string ClOrdID { get; set; } 
	    public string SecondaryClOrdID { get; set; } 
	    /// <summary>
	    /// This property is non-nullable, so a ListOrd that is never assigned a sequence number
	    /// reports 0, which cannot be told apart from an explicit 0.
	    /// </summary>
	    public int ListSeqNo { get; set; } 
	    [XmlElement(ElementName = "Pty")]
	    public List<Parties> NoPartyIDs { get; set; } = new List<Parties>();
	    public string ClOrdLinkID { get; set; } 
	    public eSettlInstMode? SettlInstMode { get; set; } 
	    public LocalMarketDate TradeOriginationDate { get; set; } 
	    public LocalMarketDate TradeDate { get; set; } 
	    public string Account { get; set; } 
	    public eAcctIDSource? AcctIDSource { get; set; } 
	    public eAccountType? AccountType { get; set; } 
	    public eDayBookingInst? DayBookingInst { get; set; } 
	    public eBookingUnit? BookingUnit { get; set; } 
	    public string AllocID { get; set; } 
	    [XmlElement(ElementName = "PreAll")]
	    public List<PreAlloc> NoAllocs { get; set; } = new List<PreAlloc>();
	    public ePreallocMethod? PreallocMethod { get; set; } 
	    public eSettlType? SettlType { get; set; } 
	    public LocalMarketDate SettlDate { get; set; } 
	    public eCashMargin? CashMargin { get; set; } 
	    public eClearingFeeIndicator? ClearingFeeIndicator { get; set; } 
	    public eHandlInst? HandlInst { get; set; } 
	    public eExecInst? ExecInst { get; set; } 
	    public decimal? MinQty { get; set; } 
	    public decimal? MatchIncrement { get; set; } 
	    public int? MaxPriceLevels { get; set; } 
	    public DisplayInstruction DisplayInstruction { get; set; } 
	    public decimal? MaxFloor { get; set; } 
	    public string ExDestination { get; set; } 
	    public eExDestinationIDSource? ExDestinationIDSource { get; set; } 
	    [XmlElement(ElementName = "TrdSes")]
	    public List<TrdgSes> NoTradingSessions { get; set; } = new List<TrdgSes>();
	    public eProcessCode? ProcessCode { get; set; } 
	    public Instrument Instrument { get; set; } 
	    [XmlElement(ElementName = "Undly")]
	    public List<UndInstrmt> NoUnderlyings { get; set; } = new List<UndInstrmt>();
	    public decimal? PrevClosePx { get; set; } 
	    /// <summary>
	    /// Side is non-nullable here, unlike BidCompReq.Side, so every ListOrd carries a side, and
	    /// the enum's zero value is its default.
	    /// </summary>
	    public eSide Side { get; set; } 
	    public eSideValueInd? SideValueInd { get; set; } 
	    [XmlElement(ElementName = "Stip")]
	    public List<Stipulations> NoStipulations { get; set; } = new List<Stipulations>();
	    /// <summary>
	    /// Strategy parameters serialize as StrtPrmGrp elements, one for each list entry.
	    /// </summary>
	    [XmlElement(ElementName = "StrtPrmGrp")]
	    public List<StrategyParameters> NoStrategyParameters { get; set; } = new List<StrategyParameters>();
	    public bool? LocateReqd { get; set; } 
	    public UtcTimeStamp TransactTime { get; set; } 
	    public eQtyType? QtyType { get; set; } 
	    public OrderQtyData OrderQtyData { get; set; } 
	    public eOrdType? OrdType { get; set; } 
	    public ePriceType? PriceType { get; set; } 
	    public decimal? Price { get; set; } 
	    public ePriceProtectionScope? PriceProtectionScope { get; set; } 
	    public decimal? StopPx { get; set; } 
	    public SpreadOrBenchmarkCurveData SpreadOrBenchmarkCurveData { get; set; } 
	    public YieldData YieldData { get; set; } 
	    public string Currency { get; set; } 
	    public string ComplianceID { get; set; } 
	    public bool? SolicitedFlag { get; set; } 
	    public string IOIID { get; set; } 
	    public string QuoteID { get; set; } 
	    public string RefOrderID { get; set; } 
	    public eRefOrderIDSource? RefOrderIDSource { get; set; } 
	    public eTimeInForce? TimeInForce { get; set; } 
	    public UtcTimeStamp EffectiveTime { get; set; } 
	    public LocalMarketDate ExpireDate { get; set; } 
	    public UtcTimeStamp ExpireTime { get; set; } 
	    public eGTBookingInst? GTBookingInst { get; set; } 
	    public CommissionData CommissionData { get; set; } 
	    public eOrderCapacity? OrderCapacity { get; set; } 
	    public eOrderRestrictions? OrderRestrictions { get; set; } 
	    public bool? PreTradeAnonymity { get; set; } 
	    public eCustOrderCapacity? CustOrderCapacity { get; set; } 
	    public bool? ForexReq { get; set; } 
	    public string SettlCurrency { get; set; } 
	    public eBookingType? BookingType { get; set; } 
	    public string Text { get; set; } 
	    public int? EncodedTextLen { get; set; } 
	    public string EncodedText { get; set; } 
	    /// <summary>
	    /// SettlDate2, OrderQty2 and Price2 are independent properties; nothing links them to
	    /// SettlDate, OrderQtyData or Price.
	    /// </summary>
	    public LocalMarketDate SettlDate2 { get; set; } 
	    public decimal? OrderQty2 { get; set; } 
	    public decimal? Price2 { get; set; } 
	    public ePositionEffect? PositionEffect { get; set; } 
	    public eCoveredOrUncovered? CoveredOrUncovered { get; set; } 
	    public decimal? MaxShow { get; set; } 
	    public PegInstructions PegInstructions { get; set; } 
	    public DiscretionInstructions DiscretionInstructions { get; set; } 
	    public eTargetStrategy? TargetStrategy { get; set; } 
	    public string TargetStrategyParameters { get; set; } 
	    public decimal? ParticipationRate { get; set; } 
	    public string Designation { get; set; } 
	}
}
namespace MELVIFEN.FIX44
{
	/// <summary>
	/// One market data entry: price, size, time, conditions and order-level detail, with a single
	/// party list.
	/// </summary>
	public class MDFull : FIXBase
	{
	    /// <summary>
	    /// The entry type is non-nullable, so every MDFull has one, and the enum's zero value is
	    /// its default.
	    /// </summary>
	    public eMDEntryType MDEntryType { get; set; } 
	    public string MDEntryID { get; set; } 
	    public decimal? MDEntryPx { get; set; } 
	    public eOrdType? OrdType { get; set; } 
	    public string Currency { get; set; } 
	    public decimal? MDEntrySize { get; set; } 
	    public UtcDateOnly MDEntryDate { get; set; } 
	    /// <summary>
	    /// The date is a UtcDateOnly, but the time is a plain string, so the time is neither parsed
	    /// nor validated.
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
	    /// <summary>
	    /// The items here are Parties rather than NestedParties, although they use the same Pty
	    /// element name as the nested lists elsewhere.
	    /// </summary>
	    [XmlElement(ElementName = "Pty")]
	    public List<Parties> NoPartyIDs { get; set; } = new List<Parties>();
	    public int? NumberOfOrders { get; set; } 
	    public int? MDEntryPositionNo { get; set; } 
	    public eScope? Scope { get; set; } 
	    public decimal? PriceDelta { get; set; } 
	    public string Text { get; set; } 
	    public int? EncodedTextLen { get; set; } 
	    public string EncodedText { get; set; } 
	    public int? MDPriceLevel { get; set; } 
	    public eOrderCapacity? OrderCapacity { get; set; } 
	    public eMDOriginType? MDOriginType { get; set; } 
	    /// <summary>
	    /// HighPx, LowPx and TradeVolume are stored as given; nothing checks that LowPx is at or
	    /// below HighPx.
	    /// </summary>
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
	}
}
