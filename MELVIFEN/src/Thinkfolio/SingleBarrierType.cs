/*
 * Describes a single-barrier option's barrier and an optional rebate as a record with pass-through
 * accessors. The barrier consists of a type, an observation window and a level. BarrierType and
 * BarrierLevel are always written. The rebate type and rebate amount each need their Specified
 * flag set, the same rebate pattern DoubleBarrierType uses per side.
 */
namespace MELVIFEN.Thinkfolio {
    using System.Xml.Serialization;
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=true)]
    public class SingleBarrierType {
        
        /// <summary>
        /// BarrierType has no Specified flag here, unlike in SingleTouchType, so an unset value is
        /// still written as the enum's default (0).
        /// </summary>
        private BarrierTypeSimpleType barrierTypeField;
        
        /// <summary>
        /// The window dates are strings kept as given and omitted when null; no date format is
        /// checked.
        /// </summary>
        private string barrierStartDateField;
        
        private string barrierEndDateField;
        
        /// <summary>
        /// BarrierLevel is always written, as 0 when unset.
        /// </summary>
        private decimal barrierLevelField;
        
        /// <summary>
        /// The rebate type is written only while RebateTypeSpecified is true, the amount likewise
        /// with its own flag, and the currency whenever it is non-null. A rebate can therefore
        /// appear partially. For example, RebateAmount 100 with RebateAmountSpecified true but
        /// RebateTypeSpecified false writes only the amount and the currency.
        /// </summary>
        private RebateTypeSimpleType rebateTypeField;
        
        /// <summary>
        /// The serializer sets these Specified flags to true on read for each rebate element that
        /// is present. A false flag means the element was absent.
        /// </summary>
        private bool rebateTypeFieldSpecified;
        
        private decimal rebateAmountField;
        
        private bool rebateAmountFieldSpecified;
        
        private string rebateCurrencyField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public BarrierTypeSimpleType BarrierType {
            get {
                return this.barrierTypeField;
            }
            set {
                this.barrierTypeField = value;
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
        public RebateTypeSimpleType RebateType {
            get {
                return this.rebateTypeField;
            }
            set {
                this.rebateTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RebateTypeSpecified {
            get {
                return this.rebateTypeFieldSpecified;
            }
            set {
                this.rebateTypeFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal RebateAmount {
            get {
                return this.rebateAmountField;
            }
            set {
                this.rebateAmountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RebateAmountSpecified {
            get {
                return this.rebateAmountFieldSpecified;
            }
            set {
                this.rebateAmountFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string RebateCurrency {
            get {
                return this.rebateCurrencyField;
            }
            set {
                this.rebateCurrencyField = value;
            }
        }
    }
}
