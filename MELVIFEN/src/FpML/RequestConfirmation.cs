/*
 * Holds a confirmation request derived from CorrectableRequestMessage. It carries a mixed array of
 * trade and event elements paired with an ItemsChoiceType54 name array, then parties and accounts.
 */
namespace FpML {
    using System.Xml.Serialization;

    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.fpml.org/FpML-5/confirmation")]
    public class RequestConfirmation : CorrectableRequestMessage {
        
        private object[] itemsField;
        
        private ItemsChoiceType54[] itemsElementNameField;
        
        private Party[] partyField;
        
        private Account[] accountField;
        
        /// <summary>
        /// increase and termination share TradeNotionalChange, so the element name cannot come from
        /// the type alone. XmlChoiceIdentifier makes the serializer read the name from
        /// ItemsElementName at the same index. With Items holding a Trade and a
        /// TradeNotionalChange, ItemsElementName needs two entries, the second choosing increase or
        /// termination.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("additionalEvent", typeof(AdditionalEvent), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("amendment", typeof(TradeAmendmentContent), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("increase", typeof(TradeNotionalChange), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("novation", typeof(TradeNovationContent), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("optionExercise", typeof(OptionExercise), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("originatingEvent", typeof(OriginatingEvent), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("terminatingEvent", typeof(TerminatingEvent), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("termination", typeof(TradeNotionalChange), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("trade", typeof(Trade), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("tradePackage", typeof(TradePackage), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("withdrawal", typeof(Withdrawal), Order=0)]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemsElementName")]
        public object[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        
        /// <summary>
        /// This array is not written as an element itself. On reading, the serializer fills it
        /// alongside Items, so each entry records which element produced the item at that index.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("ItemsElementName", Order=1)]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemsChoiceType54[] ItemsElementName {
            get {
                return this.itemsElementNameField;
            }
            set {
                this.itemsElementNameField = value;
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
