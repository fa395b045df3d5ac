/*
 * Represents the acknowledgement of a RequestForPositions as a data-only Message subclass. It
 * carries many of the same identifying fields as that request (request ID and type, account,
 * instrument, settlement session) alongside result and status values. XmlSerializer writes the
 * properties as elements, and the party, leg and underlying lists appear as repeated Pty, Leg and
 * Undly elements without a wrapper.
 */
using System.Xml.Serialization;
using MELVIFEN.FIX;

namespace MELVIFEN.FIX44
{
	/// <summary>
	/// (RequestForPositionsAck) Used to provide a response to RequestForPositions.
	/// </summary>
	public class RequestForPositionsAck : Message //RPosAckX
	{
        public string PosMaintRptID { get; set; } //RPosAckFldCRI
        public string PosReqID { get; set; } //RPosAckFldCRI
        public int? TotalNumPosReports { get; set; } //RPosAckFldC
        public bool? UnsolicitedIndicator { get; set; } //RPosAckFldC
        /// <summary>
        /// PosReqResult and PosReqStatus are non-nullable enums, so they always hold a value, the
        /// enum's zero member if never set, whereas PosReqType and MatchStatus just below may be
        /// null.
        /// </summary>
        public ePosReqResult PosReqResult { get; set; } //RPosAckFldR
        public ePosReqStatus PosReqStatus { get; set; } //RPosAckFldCRI
        public ePosReqType? PosReqType { get; set; } //RPosAckFldC
        public eMatchStatus? MatchStatus { get; set; } //RPosAckFldCR
        public LocalMarketDate ClearingBusinessDate { get; set; } //RPosAckFldR
        public eSubscriptionRequestType? SubscriptionRequestType { get; set; } //RPosAckFldR
        public eSettlSessID? SettlSessID { get; set; } //RPosAckFldR
        public string SettlSessSubID { get; set; } //RPosAckFldR
        public string SettlCurrency { get; set; } //RPosAckFldR
        public string Account { get; set; } //RPosAckFldR
        public eAcctIDSource? AcctIDSource { get; set; } //RPosAckFldR
        public eAccountType? AccountType { get; set; } //RPosAckFldR
        public Instrument? Instrument { get; set; } //RPosAckFldI
        public string Currency { get; set; } //RPosAckFldI
        public eResponseTransportType? ResponseTransportType { get; set; } //RPosAckFldR
        public string ResponseDestination { get; set; } //RPosAckFldR
        public string Text { get; set; } //RPosAckFldC
        public int? EncodedTextLen { get; set; } //RPosAckFldC
        public string EncodedText { get; set; } //RPosAckFldC

        /// <summary>
        /// The lists start empty, so an acknowledgement with no parties, legs or underlyings
        /// serializes none of these elements.
        /// </summary>
        [XmlElement(ElementName = "Pty")]
        public List<Parties> NoPartyIDs { get; set; } = new();

        [XmlElement(ElementName = "Leg")]
        public List<InstrmtLeg> NoLegs { get; set; } = new();

        [XmlElement(ElementName = "Undly")]
        public List<UndInstrmt> NoUnderlyings { get; set; } = new();
    }
}
