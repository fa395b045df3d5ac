/*
 * Holds an acknowledgement of an allocation report as XML-serializable properties. Unlike
 * AllocationReport, this class makes Quantity, AllocTransType, AllocStatus and AllocReportType
 * nullable, so an ack can leave them out.
 */
using System.Xml.Serialization;
using System.Collections.Generic;
using MELVIFEN.FIX;
namespace MELVIFEN.FIX44
{
    public class AllocationReportAck : Message
    {
        public string AllocReportID { get; set; }
        public string AllocID { get; set; }
        public LocalMarketDate ClearingBusinessDate { get; set; }
        public eAvgPxIndicator? AvgPxIndicator { get; set; }
        public decimal? Quantity { get; set; }
        public eAllocTransType? AllocTransType { get; set; }
        public string SecondaryAllocID { get; set; }
        public LocalMarketDate TradeDate { get; set; }
        public UtcTimeStamp TransactTime { get; set; }
        public eAllocStatus? AllocStatus { get; set; }
        public eAllocRejCode? AllocRejCode { get; set; }
        public eAllocReportType? AllocReportType { get; set; }
        public eAllocIntermedReqType? AllocIntermedReqType { get; set; }
        public eMatchStatus? MatchStatus { get; set; }
        public string Text { get; set; }
        public int? EncodedTextLen { get; set; }
        public string EncodedText { get; set; }

        [XmlElement(ElementName = "Pty")]
        public List<Parties> NoPartyIDs { get; set; } = new List<Parties>();

        /// <summary>
        /// Per-allocation acknowledgements are written as AllocAck elements. The list starts empty,
        /// so entries can be added directly, and an empty list writes nothing.
        /// </summary>
        [XmlElement(ElementName = "AllocAck")]
        public List<AllocAck> NoAllocs { get; set; } = new List<AllocAck>();
    }
}
