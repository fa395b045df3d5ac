/*
 * Models one allocation acknowledgement entry on FIXBase: account, price, quantity, rejection code
 * and text, and a nested-parties repeating group. Value fields are nullable, so an unset field
 * stays null.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using MELVIFEN.FIX;

namespace MELVIFEN.FIX44
{
    public class AllocAck : FIXBase
    {
        public string AllocAccount { get; set; } // String
        public int? AllocAcctIDSource { get; set; } // Int
        public decimal? AllocPrice { get; set; } // Price
        public eAllocPositionEffect? AllocPositionEffect { get; set; } // CharEnum
        public string IndividualAllocID { get; set; } // String
        public int? IndividualAllocRejCode { get; set; } // Int
        public string AllocText { get; set; } // String
        /// <summary>
        /// Length companion for EncodedAllocText; the two are separate properties and setting one
        /// does not update the other.
        /// </summary>
        public int? EncodedAllocTextLen { get; set; } // Length
        public string EncodedAllocText { get; set; } // Data
        public string SecondaryIndividualAllocID { get; set; } // String
        public string AllocCustomerCapacity { get; set; } // String
        public eIndividualAllocType? IndividualAllocType { get; set; } // CharEnum
        public decimal? AllocQty { get; set; } // Qty

        /// <summary>
        /// Each nested party is written as its own Pty element, the list's Count stands for the
        /// group count, and the list starts empty rather than null.
        /// </summary>
        [XmlElement(ElementName = "Pty")]
        public List<NestedParties> NoNestedPartyIDs { get; set; } = new(); // NumInGroup
    }
}
