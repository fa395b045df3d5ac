/*
 * Aggregates one trade's XML content: an envelope, asset legs, underlyings, terminations, several
 * option shapes, fees, clearing data and inflation index settings. XmlSerializer builds the whole
 * object graph from this class downward, creating a nested object when its element appears. The
 * accessors only store and return references, so callers share the same nested objects and arrays.
 * Each option property is an independent slot, and nothing here requires exactly one of them to be
 * filled.
 */
namespace MELVIFEN.Thinkfolio {
    using System.Xml.Serialization;
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=true)]
    public class OTCTradeType {
        
        /// <summary>
        /// Every single-valued member is a reference type. One left null is omitted on write, and
        /// an element missing from the input leaves the property null on read, so consumers must
        /// null-check each one.
        /// </summary>
        private EnvelopeType envelopeField;
        
        private AssetType[] assetLegField;
        
        private CreditUnderlyingType creditUnderlyingField;
        
        private EquityUnderlyingType[] equityUnderlyingField;
        
        private BondUnderlyingType bondUnderlyingField;
        
        private TerminationType[] terminationField;
        
        private OptionType optionField;
        
        private AsianOptionType asianOptionField;
        
        private SingleBarrierType singleBarrierOptionField;
        
        private DoubleBarrierType doubleBarrierOptionField;
        
        private DigitalOptionType digitalOptionField;
        
        private SingleTouchType digitalSingleTouchOptionField;
        
        private DoubleTouchType digitalDoubleTouchOptionField;
        
        private FeeType[] feeField;
        
        private CCPType cCPField;
        
        private InflationIndexType inflationIndexField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public EnvelopeType Envelope {
            get {
                return this.envelopeField;
            }
            set {
                this.envelopeField = value;
            }
        }
        
        /// <summary>
        /// Because XmlElement with an explicit name sits on an array, items are written as repeated
        /// sibling AssetLeg elements directly inside the trade, with no wrapper element. For
        /// example, two legs produce two consecutive AssetLeg elements. EquityUnderlying,
        /// Termination and Fee use the same layout.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("AssetLeg", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public AssetType[] AssetLeg {
            get {
                return this.assetLegField;
            }
            set {
                this.assetLegField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public CreditUnderlyingType CreditUnderlying {
            get {
                return this.creditUnderlyingField;
            }
            set {
                this.creditUnderlyingField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("EquityUnderlying", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public EquityUnderlyingType[] EquityUnderlying {
            get {
                return this.equityUnderlyingField;
            }
            set {
                this.equityUnderlyingField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public BondUnderlyingType BondUnderlying {
            get {
                return this.bondUnderlyingField;
            }
            set {
                this.bondUnderlyingField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Termination", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public TerminationType[] Termination {
            get {
                return this.terminationField;
            }
            set {
                this.terminationField = value;
            }
        }
        
        /// <summary>
        /// Option, AsianOption, SingleBarrierOption, DoubleBarrierOption, DigitalOption,
        /// DigitalSingleTouchOption and DigitalDoubleTouchOption are separate properties. Several
        /// can be populated at once, and every non-null one is written.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public OptionType Option {
            get {
                return this.optionField;
            }
            set {
                this.optionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public AsianOptionType AsianOption {
            get {
                return this.asianOptionField;
            }
            set {
                this.asianOptionField = value;
            }
        }
        
        /// <summary>
        /// The element name comes from the property, SingleBarrierOption, not from the
        /// SingleBarrierType class. Renaming a property therefore changes the XML it reads and
        /// writes, while renaming a nested class does not.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SingleBarrierType SingleBarrierOption {
            get {
                return this.singleBarrierOptionField;
            }
            set {
                this.singleBarrierOptionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public DoubleBarrierType DoubleBarrierOption {
            get {
                return this.doubleBarrierOptionField;
            }
            set {
                this.doubleBarrierOptionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public DigitalOptionType DigitalOption {
            get {
                return this.digitalOptionField;
            }
            set {
                this.digitalOptionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SingleTouchType DigitalSingleTouchOption {
            get {
                return this.digitalSingleTouchOptionField;
            }
            set {
                this.digitalSingleTouchOptionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public DoubleTouchType DigitalDoubleTouchOption {
            get {
                return this.digitalDoubleTouchOptionField;
            }
            set {
                this.digitalDoubleTouchOptionField = value;
            }
        }
        
        /// <summary>
        /// Fee entries keep array order on write and document order on read. Each entry's optional
        /// Type is an attribute on its own Fee element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("Fee", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public FeeType[] Fee {
            get {
                return this.feeField;
            }
            set {
                this.feeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public CCPType CCP {
            get {
                return this.cCPField;
            }
            set {
                this.cCPField = value;
            }
        }
        
        /// <summary>
        /// This property holds an InflationIndexType, whose own string child is also named
        /// InflationIndex. The XML therefore nests an InflationIndex element inside another
        /// InflationIndex element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public InflationIndexType InflationIndex {
            get {
                return this.inflationIndexField;
            }
            set {
                this.inflationIndexField = value;
            }
        }
    }
}
