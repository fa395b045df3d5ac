/*
 * One party entry with an enum-typed ID source and role and sub-IDs written as Sub elements; the
 * nested party classes use raw char and int for these fields instead.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using MELVIFEN.FIX;

namespace MELVIFEN.FIX44
{
    public class Parties : FIXBase
    {
        public string PartyID { get; set; } // String
        public ePartyIDSource? PartyIDSource { get; set; } // CharEnum
        public ePartyRole? PartyRole { get; set; } // IntEnum

        [XmlElement(ElementName = "Sub")]
        public List<PtysSub> NoPartySubIDs { get; set; } = new(); // NumInGroup
    }
}
