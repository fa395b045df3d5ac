/*
 * Carries a position report as a data-only Message subclass whose properties XmlSerializer maps to
 * elements by default. The repeating groups (parties, legs, underlyings, quantities, amounts) are
 * lists written as repeated elements under short names with no wrapping element. Each list is
 * created empty, so none is null by default.
 */
using System.Xml.Serialization;
using MELVIFEN.FIX;

namespace MELVIFEN.FIX44
{
	/// <summary>
	/// (PositionReport) Provides position information.
	/// </summary>
	public class PositionReport : Message //PosRptX
	{
		public string PosMaintRptID { get; set; } //PosRptFldRC
		public string PosReqID { get; set; } //PosRptFldCRI
		/// <summary>
		/// These enum properties are nullable, so an unset value stays null instead of defaulting
		/// to the enum's zero member.
		/// </summary>
		public ePosReqType? PosReqType { get; set; } //PosRptFldC
		public eSubscriptionRequestType? SubscriptionRequestType { get; set; } //PosRptFldR
		public int? TotalNumPosReports { get; set; } //PosRptFldC
		public ePosReqResult? PosReqResult { get; set; } //PosRptFldR

        public bool? UnsolicitedIndicator { get; set; } //PosRptFldC

        public LocalMarketDate? ClearingBusinessDate { get; set; } //PosRptFldR

        public eSettlSessID? SettlSessID { get; set; } //PosRptFldC
		public string SettlSessSubID { get; set; } //PosRptFldC
		public ePriceType? PriceType { get; set; } //PosRptFldR
		public string SettlCurrency { get; set; } //PosRptFldR
		public string MessageEventSource { get; set; } //PosRptFldR

        [XmlElement(ElementName = "Pty")]
        public List<Parties> NoPartyIDs { get; set; } = new();

        public string Account { get; set; } //PosRptFldR
		public eAcctIDSource? AcctIDSource { get; set; } //PosRptFldR
		public eAccountType? AccountType { get; set; } //PosRptFldR

		[XmlElement(ElementName = "Leg")]
        public List<InstrmtLeg> NoLegs { get; set; } = new();

        public Instrument? Instrument { get; set; }
		public string Currency { get; set; }
		/// <summary>
		/// Underlyings here are PosUndInstrmt items under the element name PosUnd, unlike the
		/// UndInstrmt lists named Undly in the request and acknowledgement messages, so underlying
		/// XML from one cannot be read into the other's list.
		/// </summary>
		[XmlElement(ElementName = "PosUnd")]
        public List<PosUndInstrmt> NoUnderlyings { get; set; } = new();

        [XmlElement(ElementName = "Qty")]
        public List<PositionQty> NoPositions { get; set; } = new();

        [XmlElement(ElementName = "Amt")]
        public List<PositionAmountData> NoPosAmt { get; set; } = new();

        public decimal? SettlPrice { get; set; } //PosRptFldR
		public eSettlPriceType? SettlPriceType { get; set; } //PosRptFldR
		public decimal? PriorSettlPrice { get; set; } //PosRptFldR
		public eMatchStatus? MatchStatus { get; set; } //PosRptFldCRI
		public eRegistStatus? RegistStatus { get; set; } //PosRptFldI
		public LocalMarketDate DeliveryDate { get; set; } //PosRptFldR
		public string Text { get; set; } //PosRptFldC
		public int? EncodedTextLen { get; set; } //PosRptFldC
		public string EncodedText { get; set; } //PosRptFldC
    }
}
