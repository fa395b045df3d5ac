/*
 * Carries the terms of a credit underlying as an XML data holder whose properties are pure
 * pass-throughs to private fields, with no validation or cross-field logic. XmlSerializer writes
 * each property as an unqualified child element named after it. Identifiers, currency, issuer,
 * maturity, BindingDate and QuotingStyle are plain strings, so a null one is left out of the
 * output. PoolFactor, TradedSpread, Restructuring and DeliveryAmount each pair with an ignored
 * Specified flag that gates output and records presence on input.
 */
using System.Xml.Serialization;


namespace MELVIFEN.Thinkfolio
{
    /// <summary>
    /// With IsNullable true, serializing a null CreditUnderlyingType as the root gives an element
    /// carrying xsi:nil rather than no element at all.
    /// </summary>
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategory("code")]
    [XmlRoot(Namespace = "", IsNullable = true)]
    public class CreditUnderlyingType {
        
        /// <summary>
        /// No Specified companion exists for this member, so XmlSerializer decides from
        /// ProtectionType itself whether the element is written.
        /// </summary>
        private ProtectionType protectionField;
        
        private string securityIdField;
        
        private string redIdField;
        
        /// <summary>
        /// Zero is both the default and a valid number, so poolFactorFieldSpecified, not this
        /// value, tells whether a PoolFactor element was read or will be written.
        /// </summary>
        private decimal poolFactorField;
        
        private bool poolFactorFieldSpecified;
        
        private string securityCurrencyField;
        
        private string securityTypeField;
        
        private string issuerField;
        
        private string maturityField;
        
        private SettleMethodType settlementModeField;
        
        /// <summary>
        /// TradedSpread is emitted only when TradedSpreadSpecified is true; a spread of 0.0025m set
        /// without the flag is dropped from the XML without any error.
        /// </summary>
        private decimal tradedSpreadField;

        private bool tradedSpreadFieldSpecified;

        /// <summary>
        /// After deserialization, restructuringFieldSpecified is true only when a Restructuring
        /// element was present; otherwise this field keeps its default value.
        /// </summary>
        private RestructType restructuringField;
        
        private bool restructuringFieldSpecified;
        
        private string bindingDateField;
        
        /// <summary>
        /// As with the other flagged members, the DeliveryAmount setter leaves
        /// deliveryAmountFieldSpecified unchanged. Code that fills in a delivery amount must also
        /// set DeliveryAmountSpecified.
        /// </summary>
        private DelivAmountType deliveryAmountField;
        
        private bool deliveryAmountFieldSpecified;
        
        private string quotingStyleField;

        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ProtectionType Protection {
            get {
                return this.protectionField;
            }
            set {
                this.protectionField = value;
            }
        }

        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SecurityId {
            get {
                return this.securityIdField;
            }
            set {
                this.securityIdField = value;
            }
        }

        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string RedId {
            get {
                return this.redIdField;
            }
            set {
                this.redIdField = value;
            }
        }

        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal PoolFactor {
            get {
                return this.poolFactorField;
            }
            set {
                this.poolFactorField = value;
            }
        }

        /// <summary>
        /// XmlSerializer does not write this as an element but uses it to gate PoolFactor, so
        /// copying a PoolFactor from one object to another should copy this flag too.
        /// </summary>
        [XmlIgnore()]
        public bool PoolFactorSpecified {
            get {
                return this.poolFactorFieldSpecified;
            }
            set {
                this.poolFactorFieldSpecified = value;
            }
        }

        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SecurityCurrency {
            get {
                return this.securityCurrencyField;
            }
            set {
                this.securityCurrencyField = value;
            }
        }
        
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SecurityType {
            get {
                return this.securityTypeField;
            }
            set {
                this.securityTypeField = value;
            }
        }
        
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Issuer {
            get {
                return this.issuerField;
            }
            set {
                this.issuerField = value;
            }
        }
        
        /// <summary>
        /// Maturity is text rather than a date type, so whatever format the source XML uses is kept
        /// verbatim.
        /// </summary>
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Maturity {
            get {
                return this.maturityField;
            }
            set {
                this.maturityField = value;
            }
        }
        
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SettleMethodType SettlementMode {
            get {
                return this.settlementModeField;
            }
            set {
                this.settlementModeField = value;
            }
        }
        
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal TradedSpread {
            get {
                return this.tradedSpreadField;
            }
            set {
                this.tradedSpreadField = value;
            }
        }
        
        [XmlIgnore()]
        public bool TradedSpreadSpecified {
            get {
                return this.tradedSpreadFieldSpecified;
            }
            set {
                this.tradedSpreadFieldSpecified = value;
            }
        }
        
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public RestructType Restructuring {
            get {
                return this.restructuringField;
            }
            set {
                this.restructuringField = value;
            }
        }
        
        [XmlIgnore()]
        public bool RestructuringSpecified {
            get {
                return this.restructuringFieldSpecified;
            }
            set {
                this.restructuringFieldSpecified = value;
            }
        }
        
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string BindingDate {
            get {
                return this.bindingDateField;
            }
            set {
                this.bindingDateField = value;
            }
        }
        
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public DelivAmountType DeliveryAmount {
            get {
                return this.deliveryAmountField;
            }
            set {
                this.deliveryAmountField = value;
            }
        }
        
        [XmlIgnore()]
        public bool DeliveryAmountSpecified {
            get {
                return this.deliveryAmountFieldSpecified;
            }
            set {
                this.deliveryAmountFieldSpecified = value;
            }
        }
        
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string QuotingStyle {
            get {
                return this.quotingStyleField;
            }
            set {
                this.quotingStyleField = value;
            }
        }
    }
}
