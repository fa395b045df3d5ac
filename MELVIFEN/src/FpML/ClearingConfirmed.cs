/*
 * Holds one clearing-confirmed notification as an XML-serializable object in the FpML confirmation
 * namespace. It extends NotificationMessage, and XmlSerializer writes base-class members before
 * derived ones, so the header, correlation and sequence elements come ahead of everything declared
 * here. Each element is a plain property over a private field with no logic between get and set.
 * These elements are then written in ascending Order from 0 to 13. Null single elements and null
 * arrays are omitted, and on reading, any absent element leaves its property null.
 */
namespace FpML {
    using System.Xml.Serialization;

    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.fpml.org/FpML-5/confirmation")]
    public class ClearingConfirmed : NotificationMessage {
        
        /// <summary>
        /// No backing field has an initializer, so every element of a newly constructed instance is
        /// null until it is set or read from XML.
        /// </summary>
        private CompressionActivity compressionActivityField;
        
        private PortfolioReference portfolioReferenceField;
        
        private TradePackage tradePackageField;
        
        private OriginatingEvent originatingEventField;
        
        private Trade tradeField;
        
        private AdditionalEvent additionalEventField;
        
        private TerminatingEvent terminatingEventField;
        
        private TradeNotionalChange terminationField;
        
        private DeClear deClearField;
        
        private Clearing clearingField;
        
        private BasicQuotation[] quoteField;
        
        private CreditLimitInformation[] creditLimitInformationField;
        
        private Party[] partyField;
        
        private Account[] accountField;
        
        /// <summary>
        /// Order numbering restarts at 0 in this class and only ranks members within it. Once any
        /// member carries Order, XmlSerializer requires it on every serialized public member. A
        /// property added here therefore needs its own unique Order value, or building the
        /// serializer fails.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public CompressionActivity compressionActivity {
            get {
                return this.compressionActivityField;
            }
            set {
                this.compressionActivityField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public PortfolioReference portfolioReference {
            get {
                return this.portfolioReferenceField;
            }
            set {
                this.portfolioReferenceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public TradePackage tradePackage {
            get {
                return this.tradePackageField;
            }
            set {
                this.tradePackageField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public OriginatingEvent originatingEvent {
            get {
                return this.originatingEventField;
            }
            set {
                this.originatingEventField = value;
            }
        }
        
        /// <summary>
        /// The event elements from tradePackage through deClear are separate optional properties,
        /// and each non-null one is written. Setting trade and clearing together writes a trade
        /// element and then a clearing element, in Order 4 and then 9.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public Trade trade {
            get {
                return this.tradeField;
            }
            set {
                this.tradeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public AdditionalEvent additionalEvent {
            get {
                return this.additionalEventField;
            }
            set {
                this.additionalEventField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public TerminatingEvent terminatingEvent {
            get {
                return this.terminatingEventField;
            }
            set {
                this.terminatingEventField = value;
            }
        }
        
        /// <summary>
        /// The type is TradeNotionalChange but the element is named termination, because a
        /// single-element property takes its XML name from the property name, not from its type.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public TradeNotionalChange termination {
            get {
                return this.terminationField;
            }
            set {
                this.terminationField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public DeClear deClear {
            get {
                return this.deClearField;
            }
            set {
                this.deClearField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public Clearing clearing {
            get {
                return this.clearingField;
            }
            set {
                this.clearingField = value;
            }
        }
        
        /// <summary>
        /// Giving an array property an explicit element name makes each entry a repeated quote
        /// sibling with no wrapper element. An array of two quotes writes two quote elements. An
        /// empty array writes none, so it reads back as null rather than as an empty array.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("quote", Order=10)]
        public BasicQuotation[] quote {
            get {
                return this.quoteField;
            }
            set {
                this.quoteField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("creditLimitInformation", Order=11)]
        public CreditLimitInformation[] creditLimitInformation {
            get {
                return this.creditLimitInformationField;
            }
            set {
                this.creditLimitInformationField = value;
            }
        }
        
        /// <summary>
        /// party and account are written after all event, clearing, quote and credit-limit content,
        /// as repeated sibling elements; a null array writes nothing.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("party", Order=12)]
        public Party[] party {
            get {
                return this.partyField;
            }
            set {
                this.partyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("account", Order=13)]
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
