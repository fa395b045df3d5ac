/*
 * Settlement instruction data: delivery type, and the standing-instruction database type, name and
 * ID, plus a delivery-instruction list whose entries are written as DlvInst elements and which
 * starts empty.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using MELVIFEN.FIX;

namespace MELVIFEN.FIX44
{
    public class SettlInstructionsData : FIXBase
    {
        public eSettlDeliveryType? SettlDeliveryType { get; set; } // IntEnum
        public eStandInstDbType? StandInstDbType { get; set; } // IntEnum
        public string StandInstDbName { get; set; } // String
        public string StandInstDbID { get; set; } // String

        [XmlElement(ElementName = "DlvInst")]
        public List<DlvyInst> NoDlvyInst { get; set; } = new(); // NumInGroup
    }
}
