/*
 * Models two order-flow reports, ExecutionReport and OrderCancelReject, as data-only classes
 * derived from Message for XML serialisation. No property validates, derives or links to another,
 * so any consistency between related fields, such as quantities and prices on a fill, rests with
 * the code that fills them in. Members typed as non-nullable values always hold something, while
 * optional ones are nullable or reference types that can stay null. Repeating groups are lists
 * that start empty and serialise as unwrapped elements under the names in their XmlElement
 * attributes.
 */
using System.Collections.Generic;
using System.Reflection.PortableExecutable;
using System.Xml.Serialization;
using MELVIFEN.FIX;

namespace MELVIFEN.FIX44;

/// <summary>
/// Identifier properties are plain strings with no format checks; XmlSerializer writes an empty
/// element for an empty string but omits the element when the value is null, so the two are not
/// interchangeable.
/// </summary>
public class ExecutionReport: Message
{
   public string OrderID
   { get; set; }
   public string SecondaryOrderID
   { get; set; }
   public string SecondaryClOrdID
   { get; set; }
   public string SecondaryExecID
   { get; set; }
   public string ClOrdID
   { get; set; }
   public string OrigClOrdID
   { get; set; }
   public string ClOrdLinkID
   { get; set; }
   public string QuoteRespID
   { get; set; }
   public string OrdStatusReqID
   { get; set; }
   public string MassStatusReqID
   { get; set; }
   public string HostCrossID
   { get; set; }
   /// <summary>
   /// TotNumReports and LastRptRequested are set independently; nothing here stops one being set
   /// without the other.
   /// </summary>
   public int? TotNumReports
   { get; set; }
   public bool? LastRptRequested
   { get; set; }
   public LocalMarketDate TradeOriginationDate
   { get; set; }
   public string ListID
   { get; set; }
   public string CrossID
   { get; set; }
   public string OrigCrossID
   { get; set; }
   public eCrossType? CrossType
   { get; set; }
   public string ExecID
   { get; set; }
   public string ExecRefID
   { get; set; }
   /// <summary>
   /// ExecType and OrdStatus are non-nullable, so every report carries a value for each, falling
   /// back to the enum's default value if never assigned.
   /// </summary>
   public eExecType ExecType
   { get; set; }
   public eOrdStatus OrdStatus
   { get; set; }
   public bool? WorkingIndicator
   { get; set; }
   public eOrdRejReason? OrdRejReason
   { get; set; }
   public eExecRestatementReason? ExecRestatementReason
   { get; set; }
   public string Account
   { get; set; }
   public eAcctIDSource? AcctIDSource
   { get; set; }
   public eAccountType? AccountType
   { get; set; }
   /// <summary>
   /// Parties entries are emitted as repeated Pty elements directly under the report, with no
   /// wrapper element; an empty list produces none.
   /// </summary>
   [XmlElement(ElementName = "Pty")]
   public List<Parties> NoPartyIDs { get; set; } = new List<Parties>();
   public eDayBookingInst? DayBookingInst
   { get; set; }
   public eBookingUnit? BookingUnit
   { get; set; }
   public ePreallocMethod? PreallocMethod
   { get; set; }
   /// <summary>
   /// Uses the positional XmlElement constructor, which sets the element name just as ElementName
   /// does on the other lists.
   /// </summary>
   [XmlElement("Contra")]
   public List<Contra> NoContraBrokers { get; set; } = new List<Contra>();
   public eSettlType? SettlType
   { get; set; }
   public LocalMarketDate SettlDate
   { get; set; }
   public eMatchType? MatchType
   { get; set; }
   public eOrderCategory? OrderCategory
   { get; set; }
   public eCashMargin? CashMargin
   { get; set; }
   public eClearingFeeIndicator? ClearingFeeIndicator
   { get; set; }
   public Instrument Instrument
   { get; set; }
   [XmlElement(ElementName = "Undly")]
   public List<UndInstrmt> NoUnderlyings{ get; set; } = new List<UndInstrmt>();
   public FinancingDetails FinancingDetails
   { get; set; }
   [XmlElement(ElementName = "Stip")]
   public List<Stipulations> NoStipulations { get; set; } = new List<Stipulations>();
   [XmlElement(ElementName = "StrtPrmGrp")]
   public List<StrategyParameters> NoStrategyParameters { get; set; } = new List<StrategyParameters>();
   [XmlElement(ElementName = "ContAmt")]
   public List<ContAmt> NoContAmts { get; set; } = new List<ContAmt>();
   /// <summary>
   /// Leg entries use the InstrmtLegExec type and are written as Exec elements, not Leg, so XML
   /// producers and consumers must use that name.
   /// </summary>
   [XmlElement(ElementName = "Exec")]
   public List<InstrmtLegExec> NoLegs { get; set; } = new List<InstrmtLegExec>();
   public eSide Side
   { get; set; }
   public eQtyType? QtyType
   { get; set; }
   public OrderQtyData OrderQtyData
   { get; set; }
   public eLotType? LotType
   { get; set; }
   public eOrdType? OrdType
   { get; set; }
   public ePriceType? PriceType
   { get; set; }
   /// <summary>
   /// Price, StopPx and the pegged and discretion prices are independent nullable values; the class
   /// neither derives one from another nor checks that they fit OrdType.
   /// </summary>
   public decimal? Price
   { get; set; }
   public ePriceProtectionScope? PriceProtectionScope
   { get; set; }
   public decimal? StopPx
   { get; set; }
   public PegInstructions PegInstructions
   { get; set; }
   public DiscretionInstructions DiscretionInstructions
   { get; set; }
   public decimal? PeggedPrice
   { get; set; }
   public decimal? PeggedRefPrice
   { get; set; }
   public decimal? DiscretionPrice
   { get; set; }
   public eTargetStrategy? TargetStrategy
   { get; set; }
   public string TargetStrategyParameters
   { get; set; }
   public decimal? ParticipationRate
   { get; set; }
   public decimal? TargetStrategyPerformance
   { get; set; }
   public string Currency
   { get; set; }
   public string ComplianceID
   { get; set; }
   public bool? SolicitedFlag
   { get; set; }
   public eTimeInForce? TimeInForce
   { get; set; }
   public MELVIFEN.FIX.UtcTimeStamp EffectiveTime
   { get; set; }
   public LocalMarketDate ExpireDate
   { get; set; }
   public MELVIFEN.FIX.UtcTimeStamp ExpireTime
   { get; set; }
   public eExecInst? ExecInst
   { get; set; }
   public bool? AggressorIndicator
   { get; set; }
   public eOrderCapacity? OrderCapacity
   { get; set; }
   public eOrderRestrictions? OrderRestrictions
   { get; set; }
   public bool? PreTradeAnonymity
   { get; set; }
   public eCustOrderCapacity? CustOrderCapacity
   { get; set; }
   /// <summary>
   /// Values for the latest fill are all nullable, so a report with no fill can leave every one
   /// unset, and no property computes anything from them.
   /// </summary>
   public decimal? LastQty
   { get; set; }
   public decimal? CalculatedCcyLastQty
   { get; set; }
   public decimal? LastSwapPoints
   { get; set; }
   public decimal? UnderlyingLastQty
   { get; set; }
   public decimal? LastPx
   { get; set; }
   public decimal? UnderlyingLastPx
   { get; set; }
   public decimal? LastParPx
   { get; set; }
   public decimal? LastSpotRate
   { get; set; }
   public decimal? LastForwardPoints
   { get; set; }
   public string LastMkt
   { get; set; }
   public eTradingSessionID? TradingSessionID
   { get; set; }
   public eTradingSessionSubID? TradingSessionSubID
   { get; set; }
   public string TimeBracket
   { get; set; }
   public eLastCapacity? LastCapacity
   { get; set; }
   /// <summary>
   /// LeavesQty and CumQty are non-nullable decimals that read as 0 when never set, and the class
   /// does not reconcile them with the ordered quantity. For example, an order for 100 with 40
   /// filled needs the caller to set CumQty to 40 and LeavesQty to 60 itself.
   /// </summary>
   public decimal LeavesQty
   { get; set; }
   public decimal CumQty
   { get; set; }
   /// <summary>
   /// AvgPx is stored, not computed: after fills of 100 at 10 and 100 at 12, the caller must supply
   /// 11 itself.
   /// </summary>
   public decimal? AvgPx
   { get; set; }
   public decimal? DayOrderQty
   { get; set; }
   public decimal? DayCumQty
   { get; set; }
   public decimal? DayAvgPx
   { get; set; }
   public eGTBookingInst? GTBookingInst
   { get; set; }
   /// <summary>
   /// Written as repeated TrdRegTS elements in list order.
   /// </summary>
   [XmlElement(ElementName = "TrdRegTS")]
   public List<TrdRegTimestamps> NoTrdRegTimestamps { get; set; } = new List<TrdRegTimestamps>();
   public LocalMarketDate TradeDate
   { get; set; }
   public UtcTimeStamp TransactTime
   { get; set; }
   public bool? ReportToExch
   { get; set; }
   public CommissionData CommissionData
   { get; set; }
   [XmlElement(ElementName = "MiscFees")]
   public List<MiscFees> NoMiscFees { get; set; } = new List<MiscFees>();
   public SpreadOrBenchmarkCurveData SpreadOrBenchmarkCurveData
   { get; set; }
   public YieldData YieldData
   { get; set; }
   public decimal? GrossTradeAmt
   { get; set; }
   public int? NumDaysInterest
   { get; set; }
   public LocalMarketDate ExDate
   { get; set; }
   public decimal? AccruedInterestRate
   { get; set; }
   public decimal? AccruedInterestAmt
   { get; set; }
   public decimal? InterestAtMaturity
   { get; set; }
   public decimal? EndAccruedInterestAmt
   { get; set; }
   public decimal? StartCash
   { get; set; }
   public decimal? EndCash
   { get; set; }
   public bool? TradedFlatSwitch
   { get; set; }
   public LocalMarketDate BasisFeatureDate
   { get; set; }
   public decimal? BasisFeaturePrice
   { get; set; }
   public decimal? Concession
   { get; set; }
   public decimal? TotalTakedown
   { get; set; }
   public decimal? NetMoney
   { get; set; }
   public decimal? SettlCurrAmt
   { get; set; }
   public string SettlCurrency
   { get; set; }
   public decimal? SettlCurrFxRate
   { get; set; }
   public eSettlCurrFxRateCalc? SettlCurrFxRateCalc
   { get; set; }
   public eHandlInst? HandlInst
   { get; set; }
   public decimal? MinQty
   { get; set; }
   public decimal? MatchIncrement
   { get; set; }
   public int? MaxPriceLevels
   { get; set; }
   public DisplayInstruction DisplayInstruction
   { get; set; }
   public decimal? MaxFloor
   { get; set; }
   public ePositionEffect? PositionEffect
   { get; set; }
   public decimal? MaxShow
   { get; set; }
   public eBookingType? BookingType
   { get; set; }
   /// <summary>
   /// EncodedTextLen is not derived from EncodedText, so a caller that sets EncodedText must also
   /// set the length if it is wanted.
   /// </summary>
   public string Text
   { get; set; }
   public int? EncodedTextLen
   { get; set; }
   public string EncodedText
   { get; set; }
   /// <summary>
   /// SettlDate2, OrderQty2 and LastForwardPoints2 stand beside their unsuffixed counterparts, and
   /// nothing here requires them to be set together.
   /// </summary>
   public LocalMarketDate SettlDate2
   { get; set; }
   public decimal? OrderQty2
   { get; set; }
   public decimal? LastForwardPoints2
   { get; set; }
   public eMultiLegReportingType? MultiLegReportingType
   { get; set; }
   public eCancellationRights? CancellationRights
   { get; set; }
   public eMoneyLaunderingStatus? MoneyLaunderingStatus
   { get; set; }
   public string RegistID
   { get; set; }
   public string Designation
   { get; set; }
   public UtcTimeStamp TransBkdTime
   { get; set; }
   public UtcTimeStamp ExecValuationPoint
   { get; set; }
   public eExecPriceType? ExecPriceType
   { get; set; }
   public decimal? ExecPriceAdjustment
   { get; set; }
   public ePriorityIndicator? PriorityIndicator
   { get; set; }
   public decimal? PriceImprovement
   { get; set; }
   public eLastLiquidityInd? LastLiquidityInd
   { get; set; }
   public bool? CopyMsgIndicator
   { get; set; }
   public bool? ManualOrderIndicator
   { get; set; }
   public bool? CustDirectedOrder
   { get; set; }
   public string ReceivedDeptID
   { get; set; }
   public eCustOrderHandlingInst? CustOrderHandlingInst
   { get; set; }
   public eOrderHandlingInstSource? OrderHandlingInstSource
   { get; set; }
}

/// <summary>
/// Holds only scalar properties and no group lists. OrdStatus and CxlRejResponseTo are non-nullable
/// and so always hold a value, while CxlRejReason may be left null.
/// </summary>
public class OrderCancelReject: Message
{
   public string OrderID
   { get; set; }
   public string SecondaryOrderID
   { get; set; }
   public string SecondaryClOrdID
   { get; set; }
   public string ClOrdID
   { get; set; }
   public string ClOrdLinkID
   { get; set; }
   public string OrigClOrdID
   { get; set; }
   public eOrdStatus OrdStatus
   { get; set; }
   public bool? WorkingIndicator
   { get; set; }
   public MELVIFEN.FIX.UtcTimeStamp OrigOrdModTime
   { get; set; }
   public string ListID
   { get; set; }
   public string Account
   { get; set; }
   public eAcctIDSource? AcctIDSource
   { get; set; }
   public eAccountType? AccountType
   { get; set; }
   public LocalMarketDate TradeOriginationDate
   { get; set; }
   public LocalMarketDate TradeDate
   { get; set; }
   public UtcTimeStamp TransactTime
   { get; set; }
   public eCxlRejResponseTo CxlRejResponseTo
   { get; set; }
   public eCxlRejReason? CxlRejReason
   { get; set; }
   public string Text
   { get; set; }
   public int? EncodedTextLen
   { get; set; }
   public string EncodedText
   { get; set; }
}
