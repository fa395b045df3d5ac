/*
 * Describes one security-list entry: the instrument, extension, financing, currency, benchmark and
 * yield data and free text, plus groups of underlyings, stipulations and legs.
 */
using MELVIFEN.FIX;
using System.Collections.Generic;

namespace MELVIFEN.FIX44
{
    public class SecList: FIXBase
    {
        public Instrument Instrument { get; set; }
        public InstrumentExtension InstrumentExtension { get; set; }
        public FinancingDetails FinancingDetails { get; set; }
        public string Currency { get; set; }
        public SpreadOrBenchmarkCurveData SpreadOrBenchmarkCurveData { get; set; }
        public YieldData YieldData { get; set; }
        public string Text { get; set; }
        public int? EncodedTextLen { get; set; }
        public string EncodedText { get; set; }
        [System.Xml.Serialization.XmlElement(ElementName = "Undly")]
        public List<UndInstrmt> NoUnderlyings { get; set; } = new();
        [System.Xml.Serialization.XmlElement(ElementName = "Stip")]
        public List<Stipulations> NoStipulations { get; set; } = new();
        /// <summary>
        /// Legs here are InstrmtLegSecList items written as SecL elements rather than under the Leg
        /// name that other types use. Code that reads the XML must therefore match on SecL.
        /// </summary>
        [System.Xml.Serialization.XmlElement(ElementName = "SecL")]
        public List<InstrmtLegSecList> NoLegs { get; set; } = new();
    }
}
