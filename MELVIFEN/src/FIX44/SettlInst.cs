/*
 * Describes one settlement instruction: its ID, transaction type and reference, side, product,
 * security type and currency, its effective, expiry and update times, settlement data and payment
 * details, plus parties. Every scalar is optional, and nested blocks stay null until set.
 */
using MELVIFEN.FIX;
using System.Collections.Generic;

namespace MELVIFEN.FIX44
{
    public class SettlInst: FIXBase
    {
        public string SettlInstID { get; set; }
        public eSettlInstTransType? SettlInstTransType { get; set; }
        public string SettlInstRefID { get; set; }
        public eSide? Side { get; set; }
        public eProduct? Product { get; set; }
        public string SecurityType { get; set; }
        public string CFICode { get; set; }
        public string SettlCurrency { get; set; }
        public UtcTimeStamp EffectiveTime { get; set; }
        public UtcTimeStamp ExpireTime { get; set; }
        public UtcTimeStamp LastUpdateTime { get; set; }
        public SettlInstructionsData SettlInstructionsData { get; set; }
        public ePaymentMethod? PaymentMethod { get; set; }
        public string PaymentRef { get; set; }
        /// <summary>
        /// Card details are plain strings and LocalMarketDate values, and this class performs no
        /// format or length checks on them.
        /// </summary>
        public string CardHolderName { get; set; }
        public string CardNumber { get; set; }
        public LocalMarketDate CardStartDate { get; set; }
        public LocalMarketDate CardExpDate { get; set; }
        public string CardIssNum { get; set; }
        public LocalMarketDate PaymentDate { get; set; }
        public string PaymentRemitterID { get; set; }
        [System.Xml.Serialization.XmlElement(ElementName = "Pty")]
        public List<Parties> NoPartyIDs { get; set; } = new();
    }
}
