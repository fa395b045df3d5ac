/*
 * Describes a double-touch digital option as a record with pass-through accessors: a touch type,
 * an observation window, lower and upper barriers, and a payoff. Unlike DoubleBarrierType, both
 * barrier types here are optional through Specified flags. Both levels, the touch type and the
 * payoff amount are value types that are always written. There are no rebate members; PayOffAmount
 * and PayOffCurrency hold the payout.
 */
namespace MELVIFEN.Thinkfolio {
    using System.Xml.Serialization;
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=true)]
    public class DoubleTouchType {
        
        /// <summary>
        /// TouchType has no Specified flag, so it is always written. When never assigned, it falls
        /// back to the enum's default value (0).
        /// </summary>
        private TouchTypeSimpleType touchTypeField;
        
        /// <summary>
        /// The window dates are strings kept as given. A null date omits its element, and no format
        /// is checked here.
        /// </summary>
        private string barrierStartDateField;
        
        private string barrierEndDateField;
        
        /// <summary>
        /// The lower barrier type is written only while LowerBarrierTypeSpecified is true. The
        /// lower level is still always written, so output that has no lower barrier type still
        /// carries LowerBarrierLevel, as 0 if unset.
        /// </summary>
        private DoubleBarrierTypeSimpleType lowerBarrierTypeField;
        
        /// <summary>
        /// The serializer sets this flag to true on read when the element is present. Code that
        /// builds instances must set it together with LowerBarrierType.
        /// </summary>
        private bool lowerBarrierTypeFieldSpecified;
        
        private decimal lowerBarrierLevelField;
        
        private DoubleBarrierTypeSimpleType upperBarrierTypeField;
        
        /// <summary>
        /// This is the same pairing for the upper barrier type. The two flags are independent, so
        /// one side's type can be emitted without the other's.
        /// </summary>
        private bool upperBarrierTypeFieldSpecified;
        
        private decimal upperBarrierLevelField;
        
        /// <summary>
        /// PayOffAmount is always written. An unset amount appears as 0, and an absent element
        /// reads back as 0.
        /// </summary>
        private decimal payOffAmountField;
        
        private string payOffCurrencyField;
        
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
        public DoubleBarrierTypeSimpleType LowerBarrierType {
            get {
                return this.lowerBarrierTypeField;
            }
            set {
                this.lowerBarrierTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LowerBarrierTypeSpecified {
            get {
                return this.lowerBarrierTypeFieldSpecified;
            }
            set {
                this.lowerBarrierTypeFieldSpecified = value;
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
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UpperBarrierTypeSpecified {
            get {
                return this.upperBarrierTypeFieldSpecified;
            }
            set {
                this.upperBarrierTypeFieldSpecified = value;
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
