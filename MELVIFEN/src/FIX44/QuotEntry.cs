/*
 * Holds one quote entry: an ID and instrument, bid, offer and mid prices, sizes, spot rates,
 * forward points and yields, timing, session, settlement dates and order type, plus legs.
 * Second-leg fields (SettlDate2, OrderQty2, BidForwardPoints2, OfferForwardPoints2) sit beside the
 * first-leg ones. Every scalar is optional: nullable value types and reference types are null when
 * unset.
 */
using MELVIFEN.FIX;
using System.Collections.Generic;

namespace MELVIFEN.FIX44
{
    public class QuotEntry: FIXBase
    {
        public string QuoteEntryID { get; set; }
        public Instrument Instrument { get; set; }
        public decimal? BidPx { get; set; }
        public decimal? OfferPx { get; set; }
        public decimal? BidSize { get; set; }
        public decimal? OfferSize { get; set; }
        /// <summary>
        /// ValidUntilTime and TransactTime are typed as UtcTimeStamp, while the settlement dates
        /// are LocalMarketDate, so one kind cannot be assigned to the other.
        /// </summary>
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
        [System.Xml.Serialization.XmlElement(ElementName = "Leg")]
        public List<InstrmtLeg> NoLegs { get; set; } = new();
    }
}
