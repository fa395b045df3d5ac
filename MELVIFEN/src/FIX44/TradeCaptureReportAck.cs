/*
 * Holds an acknowledgement of a trade capture report as a data-only Message subclass: trade and
 * report identifiers, trade type and handling, last-fill price and quantity details, dates, match
 * status, transport settings and free text, followed by repeating groups. By default XmlSerializer
 * maps each scalar property to an element named after it. Each list has an XmlElement attribute,
 * so its entries are written as repeated sibling elements (Pty, Undly, TrdLeg, TrdRegTS, Amt,
 * RptSide) and read back into the list in document order. All lists are created empty, so code can
 * add to them without a null check.
 */
using System.Xml.Serialization;
using MELVIFEN.FIX;

namespace MELVIFEN.FIX44
{
	/// <summary>
	/// (TradeCaptureReportAck) Acknowledges trade capture reports and manages trade matching and comapre process.
	/// </summary>
	public class TradeCaptureReportAck : Message  //TrdCapRptAckX
	{
		public string TradeReportID { get; set; } //TrdCapRptAckFldCR
		public string TradeID { get; set; } //TrdCapRptAckFldCRI
		public string? SecondaryTradeID { get; set; } //TrdCapRptAckFldCR
		public string? FirmTradeID { get; set; } //TrdCapRptAckFldCR
		public string? SecondaryFirmTradeID { get; set; } //TrdCapRptAckFldCR
		public eTradeReportTransType? TradeReportTransType { get; set; } //TrdCapRptAckFldI
		public eTradeReportType? TradeReportType { get; set; } //TrdCapRptAckFldI
		public eTrdType? TrdType { get; set; } //TrdCapRptAckFldRC
		public eTrdSubType? TrdSubType { get; set; } //TrdCapRptAckFldRC
		public int? SecondaryTrdType { get; set; } //TrdCapRptAckFldR
		public eTradeHandlingInstr? TradeHandlingInstr { get; set; } //TrdCapRptAckFldC
		/// <summary>
		/// OrigTradeHandlingInstr is a nullable char rather than the eTradeHandlingInstr enum used
		/// for TradeHandlingInstr above, so a value assigned here is not limited to that enum's
		/// members.
		/// </summary>
		public char? OrigTradeHandlingInstr { get; set; } //TrdCapRptAckFldC
		public LocalMarketDate OrigTradeDate { get; set; } //TrdCapRptAckFldC
		public string OrigTradeID { get; set; } //TrdCapRptAckFldC
		public string OrigSecondaryTradeID { get; set; } //TrdCapRptAckFldC
		public string TransferReason { get; set; } //TrdCapRptAckFldC
		public eExecType? ExecType { get; set; } //TrdCapRptAckFldC
		public string TradeReportRefID { get; set; } //TrdCapRptAckFldCRI
		public string SecondaryTradeReportRefID { get; set; } //TrdCapRptAckFldCRI
		public eTrdRptStatus? TrdRptStatus { get; set; } //TrdCapRptAckFldI
		public eTradeReportRejectReason? TradeReportRejectReason { get; set; } //TrdCapRptAckFldC
		public string SecondaryTradeReportID { get; set; } //TrdCapRptAckFldCRI
		public eSubscriptionRequestType? SubscriptionRequestType { get; set; } //TrdCapRptAckFldCRI
		public string TradeLinkID { get; set; } //TrdCapRptAckFldC
		public string TrdMatchID { get; set; } //TrdCapRptAckFldC
		public string ExecID { get; set; } //TrdCapRptAckFldC
		public string SecondaryExecID { get; set; } //TrdCapRptAckFldC
		public eExecRestatementReason? ExecRestatementReason { get; set; } //TrdCapRptAckFldC
		public bool? PreviouslyReported { get; set; } //TrdCapRptAckFldC
		public ePriceType? PriceType { get; set; } //TrdCapRptAckFldC
		public string UnderlyingTradingSessionID { get; set; } //TrdCapRptAckFldC
		public string UnderlyingTradingSessionSubID { get; set; } //TrdCapRptAckFldC
		public eSettlSessID? SettlSessID { get; set; } //TrdCapRptAckFldC
		public string SettlSessSubID { get; set; } //TrdCapRptAckFldC
		public eQtyType? QtyType { get; set; } //TrdCapRptAckFldC
		/// <summary>
		/// LastQty and LastPx are nullable decimals, so an acknowledgement may carry no fill
		/// details; code that reads them must handle null rather than assume zero.
		/// </summary>
		public decimal? LastQty { get; set; } //TrdCapRptAckFldR
		public decimal? LastPx { get; set; } //TrdCapRptAckFldR
		public Instrument? Instrument { get; set; } //TrdCapRptAckFldRC
		public decimal? LastParPx { get; set; } //TrdCapRptAckFldC
		public decimal? CalculatedCcyLastQty { get; set; } //TrdCapRptAckFldC
		public decimal? LastSwapPoints { get; set; } //TrdCapRptAckFldC
		public decimal? LastSpotRate { get; set; } //TrdCapRptAckFldC
		public decimal? LastForwardPoints { get; set; } //TrdCapRptAckFldC
		public string LastMkt { get; set; } //TrdCapRptAckFldR
		public LocalMarketDate TradeDate { get; set; } //TrdCapRptAckFldR
		public LocalMarketDate ClearingBusinessDate { get; set; } //TrdCapRptAckFldR
		public decimal? AvgPx { get; set; } //TrdCapRptAckFldC
		public eAvgPxIndicator? AvgPxIndicator { get; set; } //TrdCapRptAckFldC

		/// <summary>
		/// Root parties use the element name Pty, the same name the Parties lists use in the
		/// position messages, but the item type here is RootParties; on deserialization the XML is
		/// read into whichever type the receiving class declares.
		/// </summary>
		[XmlElement(ElementName = "Pty")]
        public List<RootParties> NoRootPartyIDs { get; set; } = new();

        [XmlElement(ElementName = "Undly")]
        public List<UndInstrmt> NoUnderlyings { get; set; } = new(); //TrdCapRptAckFldC

        /// <summary>
        /// Legs here are TrdInstrmtLeg items under TrdLeg, not InstrmtLeg items under Leg as in
        /// TradeCaptureReportRequestAck, so leg XML from one message cannot be read into the
        /// other's list.
        /// </summary>
        [XmlElement(ElementName = "TrdLeg")]
        public List<TrdInstrmtLeg> NoLegs { get; set; } = new(); //TrdCapRptAckFldC

        public eMultiLegReportingType? MultiLegReportingType { get; set; } //TrdCapRptAckFldC
		public string TradeLegRefID { get; set; } //TrdCapRptAckFldC
		public UtcTimeStamp TransactTime { get; set; } //TrdCapRptAckFldR

		[XmlElement(ElementName = "TrdRegTS")]
        public List<TrdRegTimestamps> NoTrdRegTimestamps { get; set; } = new();

        public eSettlType? SettlType { get; set; } //TrdCapRptAckFldOC
		public eMatchStatus? MatchStatus { get; set; } //TrdCapRptAckFldI
		public eMatchType? MatchType { get; set; } //TrdCapRptAckFldR
		public bool? CopyMsgIndicator { get; set; } //TrdCapRptAckFldCR
		public bool? PublishTrdIndicator { get; set; } //TrdCapRptAckFldC
		public eShortSaleReason? ShortSaleReason { get; set; } //TrdCapRptAckFldC
		public eResponseTransportType? ResponseTransportType { get; set; } //TrdCapRptAckFldR
		public string ResponseDestination { get; set; } //TrdCapRptAckFldR
		public string Text { get; set; } //TrdCapRptAckFldC
		public int? EncodedTextLen { get; set; } //TrdCapRptAckFldC
		public string EncodedText { get; set; } //TrdCapRptAckFldC
		public eAsOfIndicator? AsOfIndicator { get; set; } //TrdCapRptAckFldR
		public eClearingFeeIndicator? ClearingFeeIndicator { get; set; } //TrdCapRptAckFldC
		public string TierCode { get; set; } //TrdCapRptAckFldC
		public string MessageEventSource { get; set; } //TrdCapRptAckFldCR
		public UtcTimeStamp LastUpdateTime { get; set; } //TrdCapRptAckFldC
		public decimal? RndPx { get; set; } //TrdCapRptAckFldC
		public string RptSys { get; set; } //CrdCapRptAckRptSys
		public decimal? GrossTradeAmt { get; set; } //TrdCapRptAckFldC
		public LocalMarketDate SettlDate { get; set; } //TrdCapRptAckFldC

		/// <summary>
		/// NoPosAmt reuses PositionAmountData and the Amt element name from the position messages,
		/// so amounts have the same XML shape in trade acknowledgements and position messages.
		/// </summary>
		[XmlElement(ElementName = "Amt")]
        public List<PositionAmountData> NoPosAmt { get; set; } = new(); //TrdCapRptAckFldC

		/// <summary>
		/// Per-side details are TrdCapRptAckSide items written as repeated RptSide elements; an
		/// empty list writes none.
		/// </summary>
		[XmlElement(ElementName = "RptSide")]
        public List<TrdCapRptAckSide> NoSides { get; set; } = new();
    }
}
