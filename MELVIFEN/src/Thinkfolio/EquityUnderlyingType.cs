/*
 * Represents an equity underlying for XML: SecurityId and its identifier type, a Unit value,
 * initial and original prices, and currency and calendar codes. Every property is a direct field
 * accessor, and XmlSerializer maps each one to an unqualified child element of the same name.
 * Unit, InitialPrice and OriginalPrice are decimals and each has an ignored Specified flag. A
 * decimal always holds a value, and 0 would look the same as absent, so the flag gates whether the
 * element is written and reports whether it was read.
 */
using System.Xml.Serialization;


namespace MELVIFEN.Thinkfolio
{
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategory("code")]
    [XmlRoot(Namespace = "", IsNullable = true)]
    public class EquityUnderlyingType {
        
        private string securityIdField;
        
        /// <summary>
        /// Stored as free text alongside SecurityId; nothing here checks that the two agree.
        /// </summary>
        private string securityIdentifierTypeField;
        
        private decimal unitField;
        
        private bool unitFieldSpecified;
        
        private decimal initialPriceField;

        /// <summary>
        /// InitialPrice and OriginalPrice are flagged independently, so either can appear in the
        /// XML without the other. For example, InitialPriceSpecified true and
        /// OriginalPriceSpecified false writes only InitialPrice.
        /// </summary>
        private bool initialPriceFieldSpecified;

        private decimal originalPriceField;

        private bool originalPriceFieldSpecified;

        private string securityCurrencyField;

        /// <summary>
        /// The calendar is kept as a plain string and is not resolved or looked up here.
        /// </summary>
        private string securityCalendarField;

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
        public string SecurityIdentifierType {
            get {
                return this.securityIdentifierTypeField;
            }
            set {
                this.securityIdentifierTypeField = value;
            }
        }
        
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal Unit {
            get {
                return this.unitField;
            }
            set {
                this.unitField = value;
            }
        }
        
        /// <summary>
        /// Setting Unit alone never changes this flag. If it is left false, no Unit element is
        /// produced even for a nonzero Unit.
        /// </summary>
        [XmlIgnore()]
        public bool UnitSpecified {
            get {
                return this.unitFieldSpecified;
            }
            set {
                this.unitFieldSpecified = value;
            }
        }
        
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal InitialPrice {
            get {
                return this.initialPriceField;
            }
            set {
                this.initialPriceField = value;
            }
        }
        
        [XmlIgnore()]
        public bool InitialPriceSpecified {
            get {
                return this.initialPriceFieldSpecified;
            }
            set {
                this.initialPriceFieldSpecified = value;
            }
        }
        
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal OriginalPrice {
            get {
                return this.originalPriceField;
            }
            set {
                this.originalPriceField = value;
            }
        }
        
        [XmlIgnore()]
        public bool OriginalPriceSpecified {
            get {
                return this.originalPriceFieldSpecified;
            }
            set {
                this.originalPriceFieldSpecified = value;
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
        public string SecurityCalendar {
            get {
                return this.securityCalendarField;
            }
            set {
                this.securityCalendarField = value;
            }
        }
    }
}
