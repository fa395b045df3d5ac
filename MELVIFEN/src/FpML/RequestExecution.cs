/*
 * Holds an execution request derived from CorrectableRequestMessage: a mixed array of trade and
 * event elements followed by repeated party and account elements.
 */
namespace FpML {
    using System.Xml.Serialization;

    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.fpml.org/FpML-5/confirmation")]
    public class RequestExecution : CorrectableRequestMessage {
        
        private object[] itemsField;
        
        private Party[] partyField;
        
        private Account[] accountField;
        
        /// <summary>
        /// All five names map to distinct types, so each item's runtime type chooses its element
        /// and no ItemsElementName array is kept. An OptionExercise item writes an optionExercise
        /// element. Items are written in array order, before any party.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("additionalEvent", typeof(AdditionalEvent), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("optionExercise", typeof(OptionExercise), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("originatingEvent", typeof(OriginatingEvent), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("trade", typeof(Trade), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("tradePackage", typeof(TradePackage), Order=0)]
        public object[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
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
