/*
 * Describes one pre-allocation: the account, account ID source, settlement currency, allocation ID
 * and quantity, with nested parties attached.
 */
using MELVIFEN.FIX;
using System.Collections.Generic;

namespace MELVIFEN.FIX44
{
    public class PreAlloc: FIXBase
    {
        public string AllocAccount { get; set; }
        public int? AllocAcctIDSource { get; set; }
        public string AllocSettlCurrency { get; set; }
        public string IndividualAllocID { get; set; }
        public decimal? AllocQty { get; set; }
        /// <summary>
        /// Nested parties are written as repeated Pty elements, and the list starts empty.
        /// </summary>
        [System.Xml.Serialization.XmlElement(ElementName = "Pty")]
        public List<NestedParties> NoNestedPartyIDs { get; set; } = new();
    }
}
