/*
 * Models a request to replace an existing order, carrying a full set of order fields plus the
 * identifiers that point at the order being replaced. It shares most of its fields, and the
 * element names of its repeating groups, with the new single order message. Keeping those names in
 * step keeps the XML of the two messages alike. As elsewhere, the class only stores values: no
 * field is derived, validated or linked to another.
 */
using System;
using System.Xml.Serialization;
using System.Collections.Generic;

namespace MELVIFEN.FIX44
{
	public class OrderCancelReplaceRequest : Message
	{
		/// <summary>
		/// OrderID, OrigClOrdID and ClOrdID are plain strings with no checks; nothing here requires
		/// ClOrdID to differ from OrigClOrdID.
		/// </summary>
		public string  OrderID { get; set; }

		public MELVIFEN .FIX .LocalMarketDate  TradeOriginationDate { get; set; }

		public MELVIFEN .FIX .LocalMarketDate  TradeDate { get; set; }

		public string  OrigClOrdID { get; set; }

		public string  ClOrdID { get; set; }

		public string SecondaryClOrdID { get; set; }

		public string  ClOrdLinkID { get; set; }

		public string  ListID { get; set; }

		/// <summary>
		/// OrigOrdModTime and TransactTime share a type but are independent, and neither is filled
		/// in automatically.
		/// </summary>
		public MELVIFEN .FIX .UtcTimeStamp  OrigOrdModTime { get; set; }

		public string  Account { get; set; }

		public Nullable<eAcctIDSource>  AcctIDSource { get; set; }

		public Nullable<eAccountType>  AccountType { get; set; }

		public Nullable<eDayBookingInst>  DayBookingInst { get; set; }

		public Nullable<eBookingUnit>  BookingUnit { get; set; }

		public Nullable<ePreallocMethod>  PreallocMethod { get; set; }

		public string  AllocID { get; set; }

		public Nullable<eSettlType>  SettlType { get; set; }

		public MELVIFEN .FIX .LocalMarketDate  SettlDate { get; set; }

		public Nullable<eCashMargin>  CashMargin { get; set; }

		public Nullable<eClearingFeeIndicator>  ClearingFeeIndicator { get; set; }

		public Nullable<eHandlInst>  HandlInst { get; set; }

		public Nullable<eExecInst>  ExecInst { get; set; }

		public Nullable<decimal>  MinQty { get; set; }

		public Nullable<decimal>  MatchIncrement { get; set; }

		public Nullable<int>  MaxPriceLevels { get; set; }

		public DisplayInstruction  DisplayInstruction { get; set; }

		public Nullable<decimal>  MaxFloor { get; set; }

		public string  ExDestination { get; set; }

		public Nullable<eExDestinationIDSource>  ExDestinationIDSource { get; set; }

		public Instrument  Instrument { get; set; }

		public FinancingDetails  FinancingDetails { get; set; }

		/// <summary>
		/// Side and OrdType are non-nullable, so every request carries a value for them even if the
		/// caller never set one.
		/// </summary>
		public eSide  Side { get; set; }

		public MELVIFEN .FIX .UtcTimeStamp  TransactTime { get; set; }

		public Nullable<eQtyType>  QtyType { get; set; }

		/// <summary>
		/// The replacement quantity sits in OrderQtyData, which is null until assigned.
		/// </summary>
		public OrderQtyData  OrderQtyData { get; set; }

		public eOrdType  OrdType { get; set; }

		public Nullable<ePriceType>  PriceType { get; set; }

		public Nullable<decimal>  Price { get; set; }

		public Nullable<ePriceProtectionScope>  PriceProtectionScope { get; set; }

		public Nullable<decimal>  StopPx { get; set; }

		public SpreadOrBenchmarkCurveData  SpreadOrBenchmarkCurveData { get; set; }

		public YieldData  YieldData { get; set; }

		public PegInstructions  PegInstructions { get; set; }

		public DiscretionInstructions  DiscretionInstructions { get; set; }

		public Nullable<eTargetStrategy>  TargetStrategy { get; set; }

		public string  TargetStrategyParameters { get; set; }

		public Nullable<decimal>  ParticipationRate { get; set; }

		public string  ComplianceID { get; set; }

		public Nullable<bool>  SolicitedFlag { get; set; }

		public string  Currency { get; set; }

		public Nullable<eTimeInForce>  TimeInForce { get; set; }

		public MELVIFEN .FIX .UtcTimeStamp  EffectiveTime { get; set; }

		public MELVIFEN .FIX .LocalMarketDate  ExpireDate { get; set; }

		public MELVIFEN .FIX .UtcTimeStamp  ExpireTime { get; set; }

		public Nullable<eGTBookingInst>  GTBookingInst { get; set; }

		public CommissionData  CommissionData { get; set; }

		public Nullable<eOrderCapacity>  OrderCapacity { get; set; }

		public Nullable<eOrderRestrictions>  OrderRestrictions { get; set; }

		public Nullable<bool>  PreTradeAnonymity { get; set; }

		public Nullable<eCustOrderCapacity>  CustOrderCapacity { get; set; }

		public Nullable<bool>  ForexReq { get; set; }

		public string  SettlCurrency { get; set; }

		public Nullable<eBookingType>  BookingType { get; set; }

		public string  Text { get; set; }

		/// <summary>
		/// EncodedTextLen is stored apart from EncodedText and is not checked against it.
		/// </summary>
		public Nullable<int>  EncodedTextLen { get; set; }

		public string  EncodedText { get; set; }

		public MELVIFEN .FIX .LocalMarketDate  SettlDate2 { get; set; }

		public Nullable<decimal>  OrderQty2 { get; set; }

		public Nullable<decimal>  Price2 { get; set; }

		public Nullable<ePositionEffect>  PositionEffect { get; set; }

		public Nullable<eCoveredOrUncovered>  CoveredOrUncovered { get; set; }

		public Nullable<decimal>  MaxShow { get; set; }

		/// <summary>
		/// LocateReqd sits later here than in NewOrderSingle; XmlSerializer writes elements in
		/// declaration order, so the two messages place it at different positions.
		/// </summary>
		public Nullable<bool>  LocateReqd { get; set; }

		public Nullable<eCancellationRights>  CancellationRights { get; set; }

		public Nullable<eMoneyLaunderingStatus>  MoneyLaunderingStatus { get; set; }

		public string  RegistID { get; set; }

		public string  Designation { get; set; }

		public Nullable<bool>  ManualOrderIndicator { get; set; }

		public Nullable<bool>  CustDirectedOrder { get; set; }

		public string  ReceivedDeptID { get; set; }

		public Nullable<eCustOrderHandlingInst>  CustOrderHandlingInst { get; set; }

		public Nullable<eOrderHandlingInstSource>  OrderHandlingInstSource { get; set; }

		/// <summary>
		/// Repeating groups use the same element names as in NewOrderSingle (Pty, PreAll, TrdSes,
		/// Undly, StrtPrmGrp, TrdRegTS); each list starts empty and writes nothing when left empty.
		/// </summary>
		[XmlElement( ElementName = "Pty" )]
		public List<Parties>  NoPartyIDs { get; set; } = new List<Parties>();

		[XmlElement( ElementName = "PreAll" )]
		public List<PreAlloc>  NoAllocs { get; set; } = new List<PreAlloc>();

		[XmlElement( ElementName = "TrdSes" )]
		public List<TrdgSes>  NoTradingSessions { get; set; } = new List<TrdgSes>();

		[XmlElement( ElementName = "Undly" )]
		public List<UndInstrmt>  NoUnderlyings { get; set; } = new List<UndInstrmt>();

		[XmlElement( ElementName = "StrtPrmGrp" )]
		public List<StrategyParameters>  NoStrategyParameters { get; set; } = new List<StrategyParameters>();

		[XmlElement( ElementName = "TrdRegTS" )]
		public List<TrdRegTimestamps>  NoTrdRegTimestamps { get; set; } = new List<TrdRegTimestamps>();
	}
}
