/*
 * One nested party entry: ID, single-char ID source and integer role, with its sub-IDs listed as
 * repeated Sub elements.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using MELVIFEN.FIX;

namespace MELVIFEN.FIX44
{
    public class NestedParties : FIXBase
    {
        public string NestedPartyID { get; set; } // String
        public char? NestedPartyIDSource { get; set; } // Char
        public int? NestedPartyRole { get; set; } // Int

        [XmlElement(ElementName = "Sub")]
        public List<NstdPtysSub> NoNestedPartySubIDs { get; set; } = new(); // NumInGroup
    }
}
