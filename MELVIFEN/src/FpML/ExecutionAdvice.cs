/*
 * Holds an execution advice as an XML-serializable object derived from CorrectableRequestMessage.
 * After productType it carries a mixed sequence of trade and event elements in one object array.
 * The element names for that array come from a parallel ItemsElementName array of
 * ItemsChoiceType53 values. Quotes, payment details, parties and accounts follow. Callers must
 * fill Items and ItemsElementName together, index by index, before serializing; on reading, the
 * serializer fills both.
 */
namespace FpML {
    using System.Xml.Serialization;

    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.fpml.org/FpML-5/confirmation")]
    public class ExecutionAdvice : CorrectableRequestMessage {
        
        private ProductType productTypeField;
        
        private object[] itemsField;
        
        private ItemsChoiceType53[] itemsElementNameField;
        
        private BasicQuotation[] quoteField;
        
        private PaymentDetails[] paymentDetailsField;
        
        private Party[] partyField;
        
        private Account[] accountField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ProductType productType {
            get {
                return this.productTypeField;
            }
            set {
                this.productTypeField = value;
            }
        }
        
        /// <summary>
        /// An item's element name would normally follow from its runtime type, but increase and
        /// termination both map to TradeNotionalChange, so the type alone cannot pick the name.
        /// XmlChoiceIdentifier therefore makes the serializer take the name from ItemsElementName
        /// at the same index. A TradeNotionalChange item paired with the increase entry is written
        /// as an increase element; paired with termination, it is written as a termination element.
        /// An item of a type not listed here makes serialization fail.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("additionalEvent", typeof(AdditionalEvent), Order=1)]
        [System.Xml.Serialization.XmlElementAttribute("amendment", typeof(TradeAmendmentContent), Order=1)]
        [System.Xml.Serialization.XmlElementAttribute("change", typeof(TradeChangeContent), Order=1)]
        [System.Xml.Serialization.XmlElementAttribute("increase", typeof(TradeNotionalChange), Order=1)]
        [System.Xml.Serialization.XmlElementAttribute("novation", typeof(TradeNovationContent), Order=1)]
        [System.Xml.Serialization.XmlElementAttribute("optionEvent", typeof(OptionEvent), Order=1)]
        [System.Xml.Serialization.XmlElementAttribute("optionExercise", typeof(OptionExercise), Order=1)]
        [System.Xml.Serialization.XmlElementAttribute("optionExpiry", typeof(OptionExpiry), Order=1)]
        [System.Xml.Serialization.XmlElementAttribute("originatingEvent", typeof(OriginatingEvent), Order=1)]
        [System.Xml.Serialization.XmlElementAttribute("terminatingEvent", typeof(TerminatingEvent), Order=1)]
        [System.Xml.Serialization.XmlElementAttribute("termination", typeof(TradeNotionalChange), Order=1)]
        [System.Xml.Serialization.XmlElementAttribute("trade", typeof(Trade), Order=1)]
        [System.Xml.Serialization.XmlElementAttribute("tradePackage", typeof(TradePackage), Order=1)]
        [System.Xml.Serialization.XmlElementAttribute("withdrawal", typeof(Withdrawal), Order=1)]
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
        /// XmlIgnore keeps this array out of the XML itself; it only names the element for the
        /// Items entry at the same index. The two arrays therefore need the same length, and a name
        /// whose mapped type does not match its item makes serialization fail.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("ItemsElementName", Order=2)]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemsChoiceType53[] ItemsElementName {
            get {
                return this.itemsElementNameField;
            }
            set {
                this.itemsElementNameField = value;
            }
        }
        
        /// <summary>
        /// This and the remaining arrays are written after all Items, in Order 3 to 6, each as
        /// repeated sibling elements without a wrapper.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("quote", Order=3)]
        public BasicQuotation[] quote {
            get {
                return this.quoteField;
            }
            set {
                this.quoteField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("paymentDetails", Order=4)]
        public PaymentDetails[] paymentDetails {
            get {
                return this.paymentDetailsField;
            }
            set {
                this.paymentDetailsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("party", Order=5)]
        public Party[] party {
            get {
                return this.partyField;
            }
            set {
                this.partyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("account", Order=6)]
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
