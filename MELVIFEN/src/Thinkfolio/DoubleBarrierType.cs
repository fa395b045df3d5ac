/*
 * Describes a double-barrier option's lower and upper barriers and their optional rebates as a
 * record that XmlSerializer fills and writes. The accessors only store and return fields. The two
 * sides mirror each other: each side's barrier type and level are always written. Each side's
 * rebate type and rebate amount are optional, and each has its own Specified flag, so the lower
 * and upper rebates can be present or absent independently. Values are kept as given, so neither
 * the order of the two levels nor the order of the start and end dates is enforced here.
 */
namespace MELVIFEN.Thinkfolio {
    using System.Xml.Serialization;
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=true)]
    public class DoubleBarrierType {
        
        /// <summary>
        /// The barrier dates are plain strings, so the serializer passes their text through
        /// unchanged. No date parsing or format check happens in this class.
        /// </summary>
        private string barrierStartDateField;
        
        private string barrierEndDateField;
        
        /// <summary>
        /// Unlike the same members in DoubleTouchType, LowerBarrierType and UpperBarrierType have
        /// no Specified flag here. They are therefore always emitted, defaulting to the enum's 0
        /// value if never set.
        /// </summary>
        private DoubleBarrierTypeSimpleType lowerBarrierTypeField;
        
        /// <summary>
        /// Both levels are decimals that are always written. For example, an instance with only
        /// UpperBarrierLevel = 1.25 set still writes LowerBarrierLevel as 0.
        /// </summary>
        private decimal lowerBarrierLevelField;
        
        private DoubleBarrierTypeSimpleType upperBarrierTypeField;
        
        private decimal upperBarrierLevelField;
        
        /// <summary>
        /// A lower rebate has three parts. The type and the amount each appear only when their own
        /// Specified flag is true, while the currency appears whenever it is non-null. For example,
        /// setting LowerRebateAmount = 500 without setting LowerRebateAmountSpecified = true drops
        /// the amount from the output entirely.
        /// </summary>
        private RebateTypeSimpleType lowerRebateTypeField;
        
        /// <summary>
        /// The serializer sets this flag to true when it reads a LowerRebateType element. A false
        /// value after a read means the element was absent and the stored type is just the enum
        /// default.
        /// </summary>
        private bool lowerRebateTypeFieldSpecified;
        
        private decimal lowerRebateAmountField;
        
        /// <summary>
        /// The serializer sets this flag to true when it reads a LowerRebateAmount element. It is
        /// the only way to tell an explicit zero rebate from a missing one.
        /// </summary>
        private bool lowerRebateAmountFieldSpecified;
        
        private string lowerRebateCurrencyField;
        
        /// <summary>
        /// The upper rebate follows the same rules as the lower one but has separate flags.
        /// Enabling the flags for one side has no effect on the other side.
        /// </summary>
        private RebateTypeSimpleType upperRebateTypeField;
        
        private bool upperRebateTypeFieldSpecified;
        
        private decimal upperRebateAmountField;
        
        private bool upperRebateAmountFieldSpecified;
        
        /// <summary>
        /// UpperRebateCurrency is written whenever non-null, even if UpperRebateAmountSpecified is
        /// false. A currency can therefore appear without its amount.
        /// </summary>
        private string upperRebateCurrencyField;
        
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
        public DoubleBarrierTypeSimpleType LowerBarrierType {
            get {
                return this.lowerBarrierTypeField;
            }
            set {
                this.lowerBarrierTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal LowerBarrierLevel {
            get {
                return this.lowerBarrierLevelField;
            }
            set {
                this.lowerBarrierLevelField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public DoubleBarrierTypeSimpleType UpperBarrierType {
            get {
                return this.upperBarrierTypeField;
            }
            set {
                this.upperBarrierTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal UpperBarrierLevel {
            get {
                return this.upperBarrierLevelField;
            }
            set {
                this.upperBarrierLevelField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public RebateTypeSimpleType LowerRebateType {
            get {
                return this.lowerRebateTypeField;
            }
            set {
                this.lowerRebateTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LowerRebateTypeSpecified {
            get {
                return this.lowerRebateTypeFieldSpecified;
            }
            set {
                this.lowerRebateTypeFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal LowerRebateAmount {
            get {
                return this.lowerRebateAmountField;
            }
            set {
                this.lowerRebateAmountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LowerRebateAmountSpecified {
            get {
                return this.lowerRebateAmountFieldSpecified;
            }
            set {
                this.lowerRebateAmountFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string LowerRebateCurrency {
            get {
                return this.lowerRebateCurrencyField;
            }
            set {
                this.lowerRebateCurrencyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public RebateTypeSimpleType UpperRebateType {
            get {
                return this.upperRebateTypeField;
            }
            set {
                this.upperRebateTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UpperRebateTypeSpecified {
            get {
                return this.upperRebateTypeFieldSpecified;
            }
            set {
                this.upperRebateTypeFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal UpperRebateAmount {
            get {
                return this.upperRebateAmountField;
            }
            set {
                this.upperRebateAmountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UpperRebateAmountSpecified {
            get {
                return this.upperRebateAmountFieldSpecified;
            }
            set {
                this.upperRebateAmountFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string UpperRebateCurrency {
            get {
                return this.upperRebateCurrencyField;
            }
            set {
                this.upperRebateCurrencyField = value;
            }
        }
    }
}
