/*
 * Adds delivery form and percent at risk, plus a list of instrument attributes, each written as an
 * Attrb element.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using MELVIFEN.FIX;

namespace MELVIFEN.FIX44
{
    public class InstrumentExtension : FIXBase
    {
        public eDeliveryForm? DeliveryForm { get; set; } // IntEnum
        public decimal? PctAtRisk { get; set; } // Decimal

        [XmlElement(ElementName = "Attrb")]
        public List<Attrb> NoInstrAttrib { get; set; } = new();// NumInGroup
    }
}
