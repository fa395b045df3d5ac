using System.Xml.Serialization;
using MELVIFEN.FIX;

namespace MELVIFEN.FIX44
{
	/// <summary>
	/// (PositionMaintenanceReport) Provides a summary and actions taken on a previous request for a position adjustment or position transfers. The Position Maintenance
    /// Report may also be used standalone to transfer and report on position balances.
	/// </summary>
	public class PositionMaintenanceReport : Message {
		public string PosMaintRptID { get; set; } //PosMntRptFldCRI
		public ePosTransType PosTransType { get; set; } //PosMntRptFldCRI

		public string PosReqID { get; set; } //PosMntRptFldCRI
		public ePosMaintAction PosMaintAction { get; set; } //PosMntRptFldCRI
		/// <summary>
		/// Declared non-nullable here, while the request declares the same field nullable; the
		/// declared type does not mean it is always present.
		/// </summary>
		public string OrigPosReqRefID { get; set; } //PosMntRptFldCRI
		/// <summary>
		/// Nullable, so the status is left out when not set.
		/// </summary>
		public ePosMaintStatus? PosMaintStatus { get; set; } //PosMntRptFldCRI
		public ePosMaintResult? PosMaintResult { get; set; } //PosMntRptFldI

        public LocalMarketDate? ClearingBusinessDate { get; set; } //PosMntRptFldRI

        public eSettlSessID? SettlSessID { get; set; } //PosMntRptFldRC
		public string SettlSessSubID { get; set; } //PosMntRptFldRC

        /// <summary>
        /// Parties serialize as repeated Pty elements with no wrapper.
        /// </summary>
        [XmlElement(ElementName = "Pty")]
        public List<Parties> NoPartyIDs { get; set; } = new();

        public string Account { get; set; } //PosMntRptFldRC
		public eAcctIDSource? AcctIDSource { get; set; } //PosMntRptFldRC
		public eAccountType? AccountType { get; set; } //PosMntRptFldRC

		public string PosMaintRptRefID { get; set; } //PosMntRptFldCR

        [XmlElement(ElementName = "Leg")]
        public List<InstrmtLeg> NoLegs { get; set; } = new();

        [XmlElement(ElementName = "Undly")]
        public List<UndInstrmt> NoUnderlyings { get; set; } = new(); //PosMntRptFldI

        public Instrument? Instrument { get; set; } //PosMntRptFldI		
		public string Currency { get; set; } //PosMntRptFldI
		public string SettlCurrency { get; set; } //PosMntRptFldR

		public bool? ContraryInstructionIndicator { get; set; } //PosMntRptFldR
		public bool? PriorSpreadIndicator { get; set; } //PosMntRptFldR
        
        /// <summary>
        /// Non-nullable struct, so a default timestamp is present even when never assigned.
        /// </summary>
        public UtcTimeStamp TransactTime { get; set; } //PosMntRptFldR

        [XmlElement(ElementName = "TrdSes")]
        public List<TrdgSes> NoTradingSessions { get; set; } = new();

		public eAdjustmentType? AdjustmentType { get; set; } //PosMntRptFldRC
		public decimal? ThresholdAmount { get; set; } //PosMntRptFldC
		public string Text { get; set; } //PosMntRptFldC
		/// <summary>
		/// Meant to give the length of EncodedText; they are not kept in step here.
		/// </summary>
		public int? EncodedTextLen { get; set; } //PosMntRptFldC
		public string EncodedText { get; set; } //PosMntRptFldC

		/// <summary>
		/// Repeated Qty elements, one per position quantity, in list order.
		/// </summary>
		[XmlElement(ElementName = "Qty")]
        public List<PositionQty> NoPositions { get; set; } = new();

        /// <summary>
        /// Repeated Amt elements, one per position amount, in list order.
        /// </summary>
        [XmlElement(ElementName = "Amt")]
        public List<PositionAmountData> NoPosAmt { get; set; } = new();
    }
}
