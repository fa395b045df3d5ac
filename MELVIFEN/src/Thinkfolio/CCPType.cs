/*
 * Holds one trade's clearing details as a plain record that XmlSerializer reads and writes. The
 * class has no logic of its own: each property only stores and returns its backing field. Whatever
 * text or value the serializer parses is kept as it is, with no trimming, format check or
 * cross-field validation. String members are left out of the output when null. The enum members
 * are value types and are always written unless they have a Specified flag. An instance of this
 * class sits inside OTCTradeType under its CCP property.
 */
namespace MELVIFEN.Thinkfolio {
    using System.Xml.Serialization;
    /// <summary>
    /// Serializable makes the class eligible for runtime serialization, and DebuggerStepThrough
    /// makes the debugger skip these trivial accessors. XmlRoot with an empty namespace and
    /// IsNullable=true lets an instance be serialized on its own as a root with no namespace. A
    /// null root is then written as xsi:nil rather than being dropped.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=true)]
    public class CCPType {
        
        private ClearingHouseType clearingHouseField;
        
        private string clearingMemberField;
        
        private string executingBrokerField;
        
        private ClearingHouseModelType clearingHouseModelField;
        
        private string strategyIdField;
        
        private YorNType clearingEligibleField;
        
        private bool clearingEligibleFieldSpecified;
        
        private string alphaUSIField;
        
        private string uSIIssuerNameField;
        
        private string sEFNameField;
        
        private string gammaUSIField;
        
        private string clearingHouseTradeRefField;
        
        /// <summary>
        /// ClearingHouse has no Specified flag, so the serializer always writes it. An instance
        /// whose value was never set still emits the enum's default value (0). Reading XML that
        /// lacks this element leaves that default in place, so an absent value cannot be told apart
        /// from an explicit default.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ClearingHouseType ClearingHouse {
            get {
                return this.clearingHouseField;
            }
            set {
                this.clearingHouseField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ClearingMember {
            get {
                return this.clearingMemberField;
            }
            set {
                this.clearingMemberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ExecutingBroker {
            get {
                return this.executingBrokerField;
            }
            set {
                this.executingBrokerField = value;
            }
        }
        
        /// <summary>
        /// ClearingHouseModel follows the same rule as ClearingHouse: it is always written and
        /// defaults to the enum's 0 value when unset or absent on read.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ClearingHouseModelType ClearingHouseModel {
            get {
                return this.clearingHouseModelField;
            }
            set {
                this.clearingHouseModelField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string StrategyId {
            get {
                return this.strategyIdField;
            }
            set {
                this.strategyIdField = value;
            }
        }
        
        /// <summary>
        /// ClearingEligible is written only while ClearingEligibleSpecified is true, so a caller
        /// that sets this value must also set the flag or the element is silently dropped. On read,
        /// the serializer sets the flag to true when the element is present. A false flag after a
        /// read therefore means the element was absent.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public YorNType ClearingEligible {
            get {
                return this.clearingEligibleField;
            }
            set {
                this.clearingEligibleField = value;
            }
        }
        
        /// <summary>
        /// This flag is excluded from the XML itself and serves only as the presence switch for
        /// ClearingEligible.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ClearingEligibleSpecified {
            get {
                return this.clearingEligibleFieldSpecified;
            }
            set {
                this.clearingEligibleFieldSpecified = value;
            }
        }
        
        /// <summary>
        /// AlphaUSI, GammaUSI, USIIssuerName and SEFName are stored verbatim. A null value omits
        /// the element, while an empty string still writes an empty element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string AlphaUSI {
            get {
                return this.alphaUSIField;
            }
            set {
                this.alphaUSIField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string USIIssuerName {
            get {
                return this.uSIIssuerNameField;
            }
            set {
                this.uSIIssuerNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SEFName {
            get {
                return this.sEFNameField;
            }
            set {
                this.sEFNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string GammaUSI {
            get {
                return this.gammaUSIField;
            }
            set {
                this.gammaUSIField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ClearingHouseTradeRef {
            get {
                return this.clearingHouseTradeRefField;
            }
            set {
                this.clearingHouseTradeRefField = value;
            }
        }
    }
}
