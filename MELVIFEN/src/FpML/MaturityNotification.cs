/*
 * Holds a maturity notification derived from CorrectableRequestMessage, with one choice element
 * followed by repeated party and account elements.
 */
namespace FpML {
    using System.Xml.Serialization;

    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.fpml.org/FpML-5/confirmation")]
    public class MaturityNotification : CorrectableRequestMessage {
        
        private object itemField;
        
        private Party[] partyField;
        
        private Account[] accountField;
        
        /// <summary>
        /// This is a single object rather than an array, so at most one element is written. Its
        /// name comes from the runtime type: TradeMaturity gives tradeMaturity and OptionExpiryBase
        /// gives optionExpiry. A null Item writes neither element, and a value of any other type
        /// makes serialization fail.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("optionExpiry", typeof(OptionExpiryBase), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("tradeMaturity", typeof(TradeMaturity), Order=0)]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("party", Order=1)]
        public Party[] party {
            get {
                return this.partyField;
            }
            set {
                this.partyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("account", Order=2)]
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
