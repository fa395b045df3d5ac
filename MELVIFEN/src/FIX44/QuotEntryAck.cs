/*
 * Repeats every field of QuotEntry under the same names and types, then adds
 * QuoteEntryRejectReason. The two classes share no base beyond FIXBase, so a change to one class's
 * fields has to be made in both to keep their XML aligned. Every scalar is optional and is null
 * when unset.
 */
using MELVIFEN.FIX;
using System.Collections.Generic;

namespace MELVIFEN.FIX44
{
    public class QuotEntryAck: FIXBase
    {
        public string QuoteEntryID { get; set; }
        public Instrument Instrument { get; set; }
        public decimal? BidPx { get; set; }
        public decimal? OfferPx { get; set; }
        public decimal? BidSize { get; set; }
        public decimal? OfferSize { get; set; }
        public UtcTimeStamp ValidUntilTime { get; set; }
        public decimal? BidSpotRate { get; set; }
        public decimal? OfferSpotRate { get; set; }
        public decimal? BidForwardPoints { get; set; }
        public decimal? OfferForwardPoints { get; set; }
        public decimal? MidPx { get; set; }
        public decimal? BidYield { get; set; }
        public decimal? MidYield { get; set; }
        public decimal? OfferYield { get; set; }
        public UtcTimeStamp TransactTime { get; set; }
        public eTradingSessionID? TradingSessionID { get; set; }
        public eTradingSessionSubID? TradingSessionSubID { get; set; }
        public LocalMarketDate SettlDate { get; set; }
        public eOrdType? OrdType { get; set; }
        public LocalMarketDate SettlDate2 { get; set; }
        public decimal? OrderQty2 { get; set; }
        public decimal? BidForwardPoints2 { get; set; }
        public decimal? OfferForwardPoints2 { get; set; }
        public string Currency { get; set; }
        /// <summary>
        /// A plain int? rather than an enum, so any integer code is accepted; null means no reason
        /// was given.
        /// </summary>
        public int? QuoteEntryRejectReason { get; set; }
        /// <summary>
        /// Legs use the same Leg element name and InstrmtLeg item type as QuotEntry.
        /// </summary>
        [System.Xml.Serialization.XmlElement(ElementName = "Leg")]
        public List<InstrmtLeg> NoLegs { get; set; } = new();
    }
}
