using System.Xml.Serialization;
using MELVIFEN.FIX;

namespace MELVIFEN.FIX44
{
	/// <summary>
	/// (RequestForPositions) Used to request position and trade information from a party.
	/// </summary>
	public class RequestForPositions : Message //RPosX
	{
		public string PosReqID { get; set; } //RPosFldCRI
		public ePosReqType PosReqType { get; set; } //RPosFldCRI

        public eMatchStatus? MatchStatus { get; set; } //RPosFldCR

        public eSubscriptionRequestType? SubscriptionRequestType { get; set; } //RPosFldR

        public string? SettlCurrency { get; set; } //RPosFldR
		public string Account { get; set; } //RPosFldRC
		public eAcctIDSource? AcctIDSource { get; set; } //RPosFldRC
		public eAccountType? AccountType { get; set; } //RPosFldRC



        /// <summary>
        /// Parties are repeated Pty elements inline.
        /// </summary>
        [XmlElement(ElementName = "Pty")]
        public List<Parties> NoPartyIDs { get; set; } = new();

        [XmlElement(ElementName = "Leg")]
        public List<InstrmtLeg> NoLegs { get; set; } = new();

        /// <summary>
        /// Underlyings are repeated Undly elements; an empty list writes none.
        /// </summary>
        [XmlElement(ElementName = "Undly")]
        public List<UndInstrmt> NoUnderlyings { get; set; } = new(); //RPosFldI

		public Instrument? Instrument { get; set; } //RPosFldI
		public string Currency { get; set; } //RPosFldI

		/// <summary>
		/// Non-nullable, so a default date is always present, unlike the nullable date on the
		/// maintenance messages.
		/// </summary>
		public LocalMarketDate ClearingBusinessDate { get; set; } //RPosFldR

		public eSettlSessID? SettlSessID { get; set; } //RPosFldR
		public string SettlSessSubID { get; set; } //RPosFldR

		[XmlElement(ElementName = "TrdSes")]
        public List<TrdgSes> NoTradingSessions { get; set; } = new();

        /// <summary>
        /// Non-nullable, so a default timestamp is always present.
        /// </summary>
        public UtcTimeStamp TransactTime { get; set; } //RPosFldR

        public eResponseTransportType? ResponseTransportType { get; set; } //RPosFldR
		public string ResponseDestination { get; set; } //RPosFldR
		public string Text { get; set; } //RPosFldC
		/// <summary>
		/// Meant to hold the length of EncodedText; set both together.
		/// </summary>
		public int? EncodedTextLen { get; set; } //RPosFldC
		public string EncodedText { get; set; } //RPosFldC
    }
}
