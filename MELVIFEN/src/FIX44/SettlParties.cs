/*
 * One settlement party entry with ID, single-char source and integer role; sub-IDs are written as
 * Sub elements from a list that starts empty.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using MELVIFEN.FIX;

namespace MELVIFEN.FIX44
{
    public class SettlParties : FIXBase
    {
        public string SettlPartyID { get; set; } // String
        public char? SettlPartyIDSource { get; set; } // Char
        public int? SettlPartyRole { get; set; } // Int

        [XmlElement(ElementName = "Sub")]
        public List<SettlPtysSub> NoSettlPartySubIDs { get; set; } = new(); // NumInGroup
    }
}
