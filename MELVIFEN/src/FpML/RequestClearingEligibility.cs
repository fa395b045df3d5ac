/*
 * Holds a clearing eligibility request derived from CorrectableRequestMessage. It carries the
 * requesting party's reference, then the same five-way choice of trade and event elements as
 * RequestClearing, then parties and accounts, with no quote elements.
 */
namespace FpML {
    using System.Xml.Serialization;

    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.fpml.org/FpML-5/confirmation")]
    public class RequestClearingEligibility : CorrectableRequestMessage {
        
        private PartyReference requestingPartyReferenceField;
        
        private object[] itemsField;
        
        private Party[] partyField;
        
        private Account[] accountField;
        
        /// <summary>
        /// This single optional element is written first, before any trade content, and a null
        /// value omits it.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public PartyReference requestingPartyReference {
            get {
                return this.requestingPartyReferenceField;
            }
            set {
                this.requestingPartyReferenceField = value;
            }
        }
        
        /// <summary>
        /// The names and types match RequestClearing's choice one to one, so each item's runtime
        /// type decides its element name. A TradePackage item becomes a tradePackage element, and
        /// items appear in array order.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("additionalEvent", typeof(AdditionalEvent), Order=1)]
        [System.Xml.Serialization.XmlElementAttribute("deClear", typeof(DeClear), Order=1)]
        [System.Xml.Serialization.XmlElementAttribute("originatingEvent", typeof(OriginatingEvent), Order=1)]
        [System.Xml.Serialization.XmlElementAttribute("trade", typeof(Trade), Order=1)]
        [System.Xml.Serialization.XmlElementAttribute("tradePackage", typeof(TradePackage), Order=1)]
        public object[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("party", Order=2)]
        public Party[] party {
            get {
                return this.partyField;
            }
            set {
                this.partyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("account", Order=3)]
        public Account[] account {
            get {
                return this.accountField;
            }
            set {
                this.accountField = value;
            }
        }
    }
}
