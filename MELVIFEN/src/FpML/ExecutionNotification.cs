/*
 * Holds an execution notification derived from CorrectableRequestMessage. It carries a mixed array
 * of trade and event elements, then quotes, parties and accounts, all as plain properties over
 * private fields written in Order 0 to 3.
 */
namespace FpML {
    using System.Xml.Serialization;

    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.fpml.org/FpML-5/confirmation")]
    public class ExecutionNotification : CorrectableRequestMessage {
        
        private object[] itemsField;
        
        private BasicQuotation[] quoteField;
        
        private Party[] partyField;
        
        private Account[] accountField;
        
        /// <summary>
        /// Unlike ExecutionAdvice, each element name here maps to a distinct type, so XmlSerializer
        /// picks the name from each item's runtime type and no choice-identifier array is needed. A
        /// Trade item is written as a trade element and an OptionExercise as an optionExercise
        /// element. Adding a name whose type is already listed would make the mapping ambiguous and
        /// require a choice identifier like ExecutionAdvice's. Items are written in array order.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("additionalEvent", typeof(AdditionalEvent), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("amendment", typeof(TradeAmendmentContent), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("optionEvent", typeof(OptionEvent), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("optionExercise", typeof(OptionExercise), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("optionExpiry", typeof(OptionExpiry), Order=0)]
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
        
        [System.Xml.Serialization.XmlElementAttribute("quote", Order=1)]
        public BasicQuotation[] quote {
            get {
                return this.quoteField;
            }
            set {
                this.quoteField = value;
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
