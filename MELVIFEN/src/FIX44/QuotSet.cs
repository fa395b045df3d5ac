/*
 * Groups quote entries under a set ID, an underlying instrument and a validity time, with a total
 * entry count and a last-fragment flag.
 */
using MELVIFEN.FIX;
using System.Collections.Generic;

namespace MELVIFEN.FIX44
{
    public class QuotSet: FIXBase
    {
        public string QuoteSetID { get; set; }
        public UnderlyingInstrument UnderlyingInstrument { get; set; }
        public UtcTimeStamp QuoteSetValidUntilTime { get; set; }
        /// <summary>
        /// Not nullable and not tied to NoQuoteEntries.Count; it stays 0 unless set.
        /// </summary>
        public int TotNoQuoteEntries { get; set; }
        public bool? LastFragment { get; set; }
        [System.Xml.Serialization.XmlElement(ElementName = "QuotEntry")]
        public List<QuotEntry> NoQuoteEntries { get; set; } = new();
    }
}
