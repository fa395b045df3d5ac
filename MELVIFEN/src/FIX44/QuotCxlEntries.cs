/*
 * Groups an instrument, its financing details, and repeating underlying and leg groups into one
 * entry.
 */
using MELVIFEN.FIX;
using System.Collections.Generic;

namespace MELVIFEN.FIX44
{
    public class QuotCxlEntries: FIXBase
    {
        public Instrument Instrument { get; set; }
        public FinancingDetails FinancingDetails { get; set; }
        /// <summary>
        /// The Undly and Leg groups are written as flat repeated elements, and both lists start
        /// empty.
        /// </summary>
        [System.Xml.Serialization.XmlElement(ElementName = "Undly")]
        public List<UndInstrmt> NoUnderlyings { get; set; } = new();
        [System.Xml.Serialization.XmlElement(ElementName = "Leg")]
        public List<InstrmtLeg> NoLegs { get; set; } = new();
    }
}
