/*
 * Represents the acknowledgement of a trade capture report request as a data-only Message
 * subclass. It holds request identifiers, the request type, result and status, instrument details
 * and transport settings. Underlyings and legs are lists that XmlSerializer writes as repeated
 * Undly and Leg elements with no wrapper, and both start empty.
 */
using System.Xml.Serialization;

namespace MELVIFEN.FIX44
{
	/// <summary>
	/// (TradeCaptureReportRequestAck) Used to acknowledge a TradeCaptureReportRequest and provide the status of the request.
	/// </summary>
	public class TradeCaptureReportRequestAck : Message
	{
        public string TradeRequestID { get; set; } //TrdCapReqAckFldCRI
        public string TradeID { get; set; } //TrdCapReqAckFldCRI
        public string? SecondaryTradeID { get; set; } //TrdCapReqAckFldC
        public string? FirmTradeID { get; set; } //TrdCapReqAckFldC
        public string? SecondaryFirmTradeID { get; set; } //TrdCapReqAckFldC
        /// <summary>
        /// TradeRequestType, TradeRequestResult and TradeRequestStatus are non-nullable enums, so
        /// they always hold a value, the enum's zero member if never set, whereas
        /// SubscriptionRequestType may be null.
        /// </summary>
        public eTradeRequestType TradeRequestType { get; set; } //TrdCapReqAckFldR
        public eSubscriptionRequestType? SubscriptionRequestType { get; set; } //TrdCapReqAckFldR
        public int? TotNumTradeReports { get; set; } //TrdCapReqAckFldC
        public eTradeRequestResult TradeRequestResult { get; set; } //TrdCapReqAckFldC
        public eTradeRequestStatus TradeRequestStatus { get; set; } //TrdCapReqAckFldCRI

        [XmlElement(ElementName = "Undly")]
        public List<UndInstrmt> NoUnderlyings { get; set; } = new();

        [XmlElement(ElementName = "Leg")]
        public List<InstrmtLeg> NoLegs { get; set; } = new();

        public Instrument? Instrument { get; set; } //TrdCapReqAckFldI
        public eMultiLegReportingType? MultiLegReportingType { get; set; } //TrdCapReqAckFldR
        public eResponseTransportType? ResponseTransportType { get; set; } //TrdCapReqAckFldR
        public string? ResponseDestination { get; set; } //TrdCapReqAckFldR
        public string? Text { get; set; } //TrdCapReqAckFldC
        public int? EncodedTextLen { get; set; } //TrdCapReqAckFldC
        public string? EncodedText { get; set; } //TrdCapReqAckFldC
        public string MessageEventSource { get; set; } //TrdCapReqAckFldR
    }
}
