/*
 * Describes a single-touch digital option as a record with pass-through accessors: an optional
 * barrier type, a touch type, an observation window, a level and a payoff. Only BarrierType is
 * optional. TouchType, BarrierLevel and PayOffAmount are value types that are always written, and
 * the string members are omitted when null.
 */
namespace MELVIFEN.Thinkfolio {
    using System.Xml.Serialization;
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=true)]
    public class SingleTouchType {
        
        /// <summary>
        /// BarrierType appears only while BarrierTypeSpecified is true, so a caller that sets
        /// BarrierType without the flag loses it on write. On read, the serializer sets the flag to
        /// true if the element exists.
        /// </summary>
        private BarrierTypeSimpleType barrierTypeField;
        
        private bool barrierTypeFieldSpecified;
        
        /// <summary>
        /// TouchType has no flag and is always written, as the enum's default (0) when never
        /// assigned.
        /// </summary>
        private TouchTypeSimpleType touchTypeField;
        
        /// <summary>
        /// The window dates pass through as raw strings, with no parsing or format check.
        /// </summary>
        private string barrierStartDateField;
        
        private string barrierEndDateField;
        
        /// <summary>
        /// BarrierLevel and PayOffAmount are both always written. For example, a new instance with
        /// only PayOffAmount = 1000 set still writes BarrierLevel as 0.
        /// </summary>
        private decimal barrierLevelField;
        
        private decimal payOffAmountField;
        
        /// <summary>
        /// PayOffCurrency is written whenever it is non-null, independently of the amount.
        /// </summary>
        private string payOffCurrencyField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public BarrierTypeSimpleType BarrierType {
            get {
                return this.barrierTypeField;
            }
            set {
                this.barrierTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BarrierTypeSpecified {
            get {
                return this.barrierTypeFieldSpecified;
            }
            set {
                this.barrierTypeFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public TouchTypeSimpleType TouchType {
            get {
                return this.touchTypeField;
            }
            set {
                this.touchTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string BarrierStartDate {
            get {
                return this.barrierStartDateField;
            }
            set {
                this.barrierStartDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string BarrierEndDate {
            get {
                return this.barrierEndDateField;
            }
            set {
                this.barrierEndDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal BarrierLevel {
            get {
                return this.barrierLevelField;
            }
            set {
                this.barrierLevelField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal PayOffAmount {
            get {
                return this.payOffAmountField;
            }
            set {
                this.payOffAmountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string PayOffCurrency {
            get {
                return this.payOffCurrencyField;
            }
            set {
                this.payOffCurrencyField = value;
            }
        }
    }
}
