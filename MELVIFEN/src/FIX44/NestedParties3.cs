/*
 * Third-level nested party entry with the same ID, source, role and Sub-element sub-ID list shape
 * as the other nested party classes.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using MELVIFEN.FIX;

namespace MELVIFEN.FIX44
{
    public class NestedParties3 : FIXBase
    {
        public string Nested3PartyID { get; set; } // String
        public char? Nested3PartyIDSource { get; set; } // Char
        public int? Nested3PartyRole { get; set; } // Int

        [XmlElement(ElementName = "Sub")]
        public List<NstdPtys3Sub> NoNested3PartySubIDs { get; set; } = new(); // NumInGroup
    }
}
