/*
 * Describes one order within an allocation: its client, order and secondary IDs, list ID,
 * quantities and average price, plus any nested parties. Every scalar field is optional.
 */
using MELVIFEN.FIX;
using System.Collections.Generic;

namespace MELVIFEN.FIX44
{
    public class OrdAlloc: FIXBase
    {
        public string ClOrdID { get; set; }
        public string OrderID { get; set; }
        public string SecondaryOrderID { get; set; }
        public string SecondaryClOrdID { get; set; }
        public string ListID { get; set; }
        public decimal? OrderQty { get; set; }
        public decimal? OrderAvgPx { get; set; }
        public decimal? OrderBookingQty { get; set; }
        /// <summary>
        /// NestedParties2 items are written as repeated Pty elements directly under this element.
        /// </summary>
        [System.Xml.Serialization.XmlElement(ElementName = "Pty")]
        public List<NestedParties2> NoNested2PartyIDs { get; set; } = new();
    }
}
