/*
 * Bundles an instrument, its currency and extension data, and free text with its encoded form and
 * length, plus a leg group.
 */
using MELVIFEN.FIX;
using System.Collections.Generic;

namespace MELVIFEN.FIX44
{
    public class RelSymDerivSec: FIXBase
    {
        public Instrument Instrument { get; set; }
        public string Currency { get; set; }
        public InstrumentExtension InstrumentExtension { get; set; }
        public string Text { get; set; }
        /// <summary>
        /// EncodedTextLen is a separate field, and nothing here derives it from EncodedText.
        /// </summary>
        public int? EncodedTextLen { get; set; }
        public string EncodedText { get; set; }
        [System.Xml.Serialization.XmlElement(ElementName = "Leg")]
        public List<InstrmtLeg> NoLegs { get; set; } = new();
    }
}
