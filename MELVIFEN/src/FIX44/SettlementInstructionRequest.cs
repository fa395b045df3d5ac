/*
 * Holds a settlement instruction request as XML-serializable properties. It has a request
 * identifier, filters such as account, side, product, security type and currency, several
 * timestamps, and a standing-instruction database reference, plus parties written as Pty elements.
 * Every value type is nullable, so any filter can be left unset.
 */
using System.Xml.Serialization;
using System.Collections.Generic;
using MELVIFEN.FIX;
namespace MELVIFEN.FIX44
{
    public class SettlementInstructionRequest : Message
    {
        public string SettlInstReqID { get; set; }
        public UtcTimeStamp TransactTime { get; set; }
        public string AllocAccount { get; set; }
        /// <summary>
        /// AllocAcctIDSource is a plain int? rather than an enum, so any integer is accepted.
        /// </summary>
        public int? AllocAcctIDSource { get; set; }
        public eSide? Side { get; set; }
        public eProduct? Product { get; set; }
        public string SecurityType { get; set; }
        public string CFICode { get; set; }
        public string SettlCurrency { get; set; }
        public UtcTimeStamp EffectiveTime { get; set; }
        public UtcTimeStamp ExpireTime { get; set; }
        public UtcTimeStamp LastUpdateTime { get; set; }
        public eStandInstDbType? StandInstDbType { get; set; }
        public string StandInstDbName { get; set; }
        public string StandInstDbID { get; set; }

        [XmlElement(ElementName = "Pty")]
        public List<Parties> NoPartyIDs { get; set; } = new List<Parties>();
    }
}
