/*
 * Holds an instrument with its previous close price, request and quote types and trading session,
 * plus underlyings and legs.
 */
using MELVIFEN.FIX;
using System.Collections.Generic;

namespace MELVIFEN.FIX44
{
    public class RFQReq: FIXBase
    {
        public Instrument Instrument { get; set; }
        public decimal? PrevClosePx { get; set; }
        public eQuoteRequestType? QuoteRequestType { get; set; }
        public eQuoteType? QuoteType { get; set; }
        public eTradingSessionID? TradingSessionID { get; set; }
        public eTradingSessionSubID? TradingSessionSubID { get; set; }
        /// <summary>
        /// Unlike QuotReq, this class has no stipulation, qualifier or party groups.
        /// </summary>
        [System.Xml.Serialization.XmlElement(ElementName = "Undly")]
        public List<UndInstrmt> NoUnderlyings { get; set; } = new();
        [System.Xml.Serialization.XmlElement(ElementName = "Leg")]
        public List<InstrmtLeg> NoLegs { get; set; } = new();
    }
}
