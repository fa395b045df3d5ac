/*
 * Has the same ID, instrument and fragment fields as QuotSet, but holds QuotEntryAck items.
 */
using MELVIFEN.FIX;
using System.Collections.Generic;

namespace MELVIFEN.FIX44
{
    public class QuotSetAck: FIXBase
    {
        public string QuoteSetID { get; set; }
        public UnderlyingInstrument UnderlyingInstrument { get; set; }
        /// <summary>
        /// Nullable here, unlike QuotSet's TotNoQuoteEntries, so an unset count is null rather than
        /// 0.
        /// </summary>
        public int? TotNoQuoteEntries { get; set; }
        public bool? LastFragment { get; set; }
        [System.Xml.Serialization.XmlElement(ElementName = "QuotEntryAck")]
        public List<QuotEntryAck> NoQuoteEntries { get; set; } = new();
    }
}
