/*
 * Defines the allocation instruction message as a plain property bag on Message, with no methods
 * and no checks. Each scalar field is written as a child element named after its property. Each
 * repeating group is a list whose items appear as repeated elements under the short name in its
 * XmlElement attribute. No field is derived from another, so callers must fill values and counts
 * themselves before the object is serialized.
 */
using System;
using System.Xml.Serialization;
using System.Collections.Generic;

namespace MELVIFEN.FIX44
{
	public class AllocationInstruction : Message
	{
		public string AllocID { get; set; }

	    /// <summary>
	    /// AllocTransType, AllocType and Side are non-nullable enums, so a new instance holds each
	    /// enum's zero value rather than an absent state; set them on every message built.
	    /// </summary>
	    public eAllocTransType AllocTransType { get; set; }

		public eAllocType AllocType {get; set; }

		public string SecondaryAllocID { get; set; }

		public string RefAllocID { get; set; }

		public Nullable<eAllocCancReplaceReason> AllocCancReplaceReason {get; set; }

		public Nullable<eAllocIntermedReqType> AllocIntermedReqType {get; set; }

		public string AllocLinkID { get; set; }
		
		public Nullable<eAllocLinkType> AllocLinkType {get; set; }

		public string BookingRefID { get; set; }

		public Nullable<eAllocNoOrdersType> AllocNoOrdersType {get; set; }

		public Nullable<bool> PreviouslyReported { get; set; }

		public Nullable<bool> ReversalIndicator { get; set; }

		public Nullable<eMatchType> MatchType {get; set; }

		public eSide Side {get; set; }

    public Instrument Instrument { get; set; }

    public InstrumentExtension InstrumentExtension { get; set; }

    public FinancingDetails FinancingDetails { get; set; }

    /// <summary>
    /// Quantity is a plain decimal: an unset instance holds 0, which cannot be told apart from a
    /// real zero, unlike the Nullable decimals below that can stay null.
    /// </summary>
    public decimal Quantity { get; set; }

		public Nullable<eQtyType> QtyType {get; set; }

		public string LastMkt { get; set; }

		public MELVIFEN .FIX .LocalMarketDate TradeOriginationDate { get; set; }

		public Nullable<eTradingSessionID> TradingSessionID {get; set; }

		public Nullable<eTradingSessionSubID> TradingSessionSubID {get; set; }

		public Nullable<ePriceType> PriceType {get; set; }

		public Nullable<decimal> AvgPx { get; set; }

		public Nullable<decimal> AvgParPx { get; set; }

    public SpreadOrBenchmarkCurveData SpreadOrBenchmarkCurveData { get; set; }

    public string Currency { get; set; }

		public Nullable<int> AvgPxPrecision { get; set; }

		public MELVIFEN .FIX .LocalMarketDate TradeDate { get; set; }

		public MELVIFEN .FIX .UtcTimeStamp TransactTime { get; set; }

		public Nullable<eSettlType> SettlType {get; set; }

		public MELVIFEN .FIX .LocalMarketDate SettlDate { get; set; }

		public Nullable<eBookingType> BookingType {get; set; }

		public Nullable<decimal> GrossTradeAmt { get; set; }

		public Nullable<decimal> Concession { get; set; }

		public Nullable<decimal> TotalTakedown { get; set; }

		public Nullable<decimal> NetMoney { get; set; }

		public Nullable<ePositionEffect> PositionEffect {get; set; }

		public Nullable<bool> AutoAcceptIndicator { get; set; }

		public string Text { get; set; }

		/// <summary>
		/// EncodedTextLen is stored apart from EncodedText; nothing here computes or checks it, so
		/// whoever sets EncodedText must also set the matching length.
		/// </summary>
		public Nullable<int> EncodedTextLen { get; set; }

		public string EncodedText { get; set; }

		public Nullable<int> NumDaysInterest { get; set; }

		public Nullable<decimal> AccruedInterestRate { get; set; }

		public Nullable<decimal> AccruedInterestAmt { get; set; }

		public Nullable<decimal> TotalAccruedInterestAmt { get; set; }

		public Nullable<decimal> InterestAtMaturity { get; set; }

		public Nullable<decimal> EndAccruedInterestAmt { get; set; }

		public Nullable<decimal> StartCash { get; set; }

		public Nullable<decimal> EndCash { get; set; }

		public Nullable<bool> LegalConfirm { get; set; }

    public YieldData YieldData { get; set; }

    /// <summary>
    /// TotNoAllocs is not derived from NoAllocs.Count: a message holding 2 Alloc entries can state
    /// any total, so keep it and LastFragment in step with the list by hand.
    /// </summary>
    public Nullable<int> TotNoAllocs { get; set; }

		public Nullable<bool> LastFragment { get; set; }

		public Nullable<eAvgPxIndicator> AvgPxIndicator { get; set; }

		public MELVIFEN .FIX .LocalMarketDate  ClearingBusinessDate { get; set; }

		public Nullable<eTrdType> TrdType {get; set; }

		public Nullable<eTrdSubType> TrdSubType {get; set; }

		public Nullable<eCustOrderCapacity> CustOrderCapacity {get; set; }

		public string TradeInputSource { get; set; }

		public Nullable<eMultiLegReportingType> MultiLegReportingType {get; set; }

		public string MessageEventSource { get; set; }

		public Nullable<decimal> RndPx { get; set; }

		/// <summary>
		/// The property name and the XML name differ: renaming NoOrders leaves the XML unchanged,
		/// while changing ElementName changes every OrdAlloc element written or read. The list
		/// starts empty, so entries can be added without a null check.
		/// </summary>
		[XmlElement( ElementName = "OrdAlloc" )]
		public List<OrdAlloc> NoOrders { get; set; } = new List<OrdAlloc>();

		/// <summary>
		/// Execution entries are written as repeated AllExc elements directly under the message
		/// element, with no wrapper element around the list.
		/// </summary>
		[XmlElement( ElementName = "AllExc" )]
		public List<ExecAlloc> NoExecs { get; set; } = new List<ExecAlloc>();

		[XmlElement( ElementName = "Undly" )]
    public List<UndInstrmt> NoUnderlyings { get; set; } = new List<UndInstrmt>();

		[XmlElement( ElementName = "Leg" )]
    public List<InstrmtLeg> NoLegs { get; set; } = new List<InstrmtLeg>();

		[XmlElement( ElementName = "Pty" )]
    public List<Parties> NoPartyIDs { get; set; } = new List<Parties>();

		[XmlElement( ElementName = "Stip" )]
    public List<Stipulations> NoStipulations { get; set; } = new List<Stipulations>();

		[XmlElement( ElementName = "Amt" )]
    public List<PositionAmountData> NoPosAmt { get; set; } = new List<PositionAmountData>();

		/// <summary>
		/// The number of Alloc elements written is whatever NoAllocs holds at serialization time,
		/// independent of TotNoAllocs; an empty list writes no Alloc elements.
		/// </summary>
		[XmlElement( ElementName = "Alloc" )]
		public List<Alloc> NoAllocs { get; set; } = new List<Alloc>();
	}
}
