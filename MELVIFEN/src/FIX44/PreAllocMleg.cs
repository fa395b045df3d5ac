/*
 * Has the same pre-allocation fields as PreAlloc, but its party group holds NestedParties3 items.
 */
using MELVIFEN.FIX;
using System.Collections.Generic;

namespace MELVIFEN.FIX44
{
    public class PreAllocMleg: FIXBase
    {
        public string AllocAccount { get; set; }
        public int? AllocAcctIDSource { get; set; }
        public string AllocSettlCurrency { get; set; }
        public string IndividualAllocID { get; set; }
        public decimal? AllocQty { get; set; }
        /// <summary>
        /// These items are still written as Pty elements, so the element name alone does not show
        /// which nested-party type the XML holds.
        /// </summary>
        [System.Xml.Serialization.XmlElement(ElementName = "Pty")]
        public List<NestedParties3> NoNested3PartyIDs { get; set; } = new();
    }
}
