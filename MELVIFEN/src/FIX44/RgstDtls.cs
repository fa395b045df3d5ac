/*
 * Holds registration and mailing details, an email, the owner type, date of birth and country of
 * residence, plus nested parties.
 */
using MELVIFEN.FIX;
using System.Collections.Generic;

namespace MELVIFEN.FIX44
{
    public class RgstDtls: FIXBase
    {
        public string RegistDtls { get; set; }
        public string RegistEmail { get; set; }
        public string MailingDtls { get; set; }
        public string MailingInst { get; set; }
        public eOwnerType? OwnerType { get; set; }
        /// <summary>
        /// Stored as a LocalMarketDate reference that stays null until set.
        /// </summary>
        public LocalMarketDate DateOfBirth { get; set; }
        public string InvestorCountryOfResidence { get; set; }
        [System.Xml.Serialization.XmlElement(ElementName = "Pty")]
        public List<NestedParties> NoNestedPartyIDs { get; set; } = new();
    }
}
