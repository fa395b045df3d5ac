/*
 * Second-level nested party entry with the same shape as NestedParties under Nested2 names; its
 * sub-ID entries are also written as Sub elements.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using MELVIFEN.FIX;

namespace MELVIFEN.FIX44
{
    public class NestedParties2 : FIXBase
    {
        public string Nested2PartyID { get; set; } // String
        public char? Nested2PartyIDSource { get; set; } // Char
        public int? Nested2PartyRole { get; set; } // Int

        [XmlElement(ElementName = "Sub")]
        public List<NstdPtys2Sub> NoNested2PartySubIDs { get; set; } = new(); // NumInGroup
    }
}
