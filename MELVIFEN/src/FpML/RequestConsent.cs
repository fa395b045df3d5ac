/*
 * Holds a consent request derived from CorrectableRequestMessage. It carries the requested action,
 * approval type, approver and approving party, optional portfolio and compression elements, then a
 * mixed array of trade and event elements named through an ItemsChoiceType55 array, then quotes,
 * parties and accounts. Every member is a plain property over a private field, written in Order 0
 * to 10. Null members are omitted, and absent elements read back as null.
 */
namespace FpML {
    using System.Xml.Serialization;

    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.fpml.org/FpML-5/confirmation")]
    public class RequestConsent : CorrectableRequestMessage {
        
        private RequestedAction requestedActionField;
        
        private ApprovalType typeField;
        
        private PersonId approverField;
        
        private PartyReference approvingPartyReferenceField;
        
        private PortfolioReference portfolioReferenceField;
        
        private CompressionActivity compressionActivityField;
        
        private object[] itemsField;
        
        private ItemsChoiceType55[] itemsElementNameField;
        
        private BasicQuotation[] quoteField;
        
        private Party[] partyField;
        
        private Account[] accountField;
        
        /// <summary>
        /// requestedAction and type are single elements written before any party or trade content,
        /// in Order 0 and 1.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public RequestedAction requestedAction {
            get {
                return this.requestedActionField;
            }
            set {
                this.requestedActionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public ApprovalType type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
        
        /// <summary>
        /// approver is a PersonId, while approvingPartyReference refers to a party. Both are single
        /// optional elements written in Order 2 and 3, and either can be left null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public PersonId approver {
            get {
                return this.approverField;
            }
            set {
                this.approverField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public PartyReference approvingPartyReference {
            get {
                return this.approvingPartyReferenceField;
            }
            set {
                this.approvingPartyReferenceField = value;
            }
        }
        
        /// <summary>
        /// portfolioReference and compressionActivity come before the trade content. When both are
        /// null, the request moves straight from approvingPartyReference to Items.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public PortfolioReference portfolioReference {
            get {
                return this.portfolioReferenceField;
            }
            set {
                this.portfolioReferenceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public CompressionActivity compressionActivity {
            get {
                return this.compressionActivityField;
            }
            set {
                this.compressionActivityField = value;
            }
        }
        
        /// <summary>
        /// This choice adds deClear to the names RequestConfirmation allows. As there, increase and
        /// termination both take TradeNotionalChange, so ItemsElementName must supply the name at
        /// each index. For example, Items holding a DeClear and then a TradeNotionalChange, with
        /// names choosing deClear and termination, writes a deClear element and then a termination
        /// element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("additionalEvent", typeof(AdditionalEvent), Order=6)]
        [System.Xml.Serialization.XmlElementAttribute("amendment", typeof(TradeAmendmentContent), Order=6)]
        [System.Xml.Serialization.XmlElementAttribute("deClear", typeof(DeClear), Order=6)]
        [System.Xml.Serialization.XmlElementAttribute("increase", typeof(TradeNotionalChange), Order=6)]
        [System.Xml.Serialization.XmlElementAttribute("novation", typeof(TradeNovationContent), Order=6)]
        [System.Xml.Serialization.XmlElementAttribute("originatingEvent", typeof(OriginatingEvent), Order=6)]
        [System.Xml.Serialization.XmlElementAttribute("terminatingEvent", typeof(TerminatingEvent), Order=6)]
        [System.Xml.Serialization.XmlElementAttribute("termination", typeof(TradeNotionalChange), Order=6)]
        [System.Xml.Serialization.XmlElementAttribute("trade", typeof(Trade), Order=6)]
        [System.Xml.Serialization.XmlElementAttribute("tradePackage", typeof(TradePackage), Order=6)]
        [System.Xml.Serialization.XmlElementAttribute("withdrawal", typeof(Withdrawal), Order=6)]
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
        /// This array is not written as an element. It only drives the naming of Items, so its
        /// length must equal that of Items whenever Items is serialized.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("ItemsElementName", Order=7)]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemsChoiceType55[] ItemsElementName {
            get {
                return this.itemsElementNameField;
            }
            set {
                this.itemsElementNameField = value;
            }
        }
        
        /// <summary>
        /// quote follows the whole Items sequence and precedes party and account; each entry
        /// becomes its own quote element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("quote", Order=8)]
        public BasicQuotation[] quote {
            get {
                return this.quoteField;
            }
            set {
                this.quoteField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("party", Order=9)]
        public Party[] party {
            get {
                return this.partyField;
            }
            set {
                this.partyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("account", Order=10)]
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
