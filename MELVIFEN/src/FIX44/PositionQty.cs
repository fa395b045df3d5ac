/*
 * One position quantity entry with type, long and short quantities, status and date, plus nested
 * parties written as Pty elements using the NestedParties entry class.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using MELVIFEN.FIX;

namespace MELVIFEN.FIX44
{
    public class PositionQty : FIXBase
    {
        public string PosType { get; set; } // String
        public decimal? LongQty { get; set; } // Qty
        public decimal? ShortQty { get; set; } // Qty
        public ePosQtyStatus? PosQtyStatus { get; set; } // IntEnum
        public LocalMarketDate QuantityDate { get; set; } // LocalMktDate

        [XmlElement(ElementName = "Pty")]
        public List<NestedParties> NoNestedPartyIDs { get; set; } = new(); // NumInGroup
    }
}
