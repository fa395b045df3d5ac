/*
 * Represents one fee event as a record with pass-through accessors: a date, an amount, a currency,
 * a calendar, a rule and a type. OTCTradeType holds several of these as repeated Fee elements.
 */
namespace MELVIFEN.Thinkfolio {
    using System.Xml.Serialization;
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=true)]
    public class FeeType {
        
        /// <summary>
        /// EventDate, EventCurrency and EventCalendar are strings stored verbatim. Each is omitted
        /// when null.
        /// </summary>
        private string eventDateField;
        
        /// <summary>
        /// EventAmount has no Specified flag, so it is always written, as 0 when unset.
        /// </summary>
        private decimal eventAmountField;
        
        private string eventCurrencyField;
        
        private string eventCalendarField;
        
        /// <summary>
        /// EventRule is written only while EventRuleSpecified is true. The serializer sets that
        /// flag to true on read when the element is present.
        /// </summary>
        private EventRuleType eventRuleField;
        
        private bool eventRuleFieldSpecified;
        
        private FeeTypeSimpleType typeField;
        
        private bool typeFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string EventDate {
            get {
                return this.eventDateField;
            }
            set {
                this.eventDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal EventAmount {
            get {
                return this.eventAmountField;
            }
            set {
                this.eventAmountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string EventCurrency {
            get {
                return this.eventCurrencyField;
            }
            set {
                this.eventCurrencyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string EventCalendar {
            get {
                return this.eventCalendarField;
            }
            set {
                this.eventCalendarField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public EventRuleType EventRule {
            get {
                return this.eventRuleField;
            }
            set {
                this.eventRuleField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EventRuleSpecified {
            get {
                return this.eventRuleFieldSpecified;
            }
            set {
                this.eventRuleFieldSpecified = value;
            }
        }
        
        /// <summary>
        /// Type is mapped to an XML attribute on the fee element rather than a child element. It
        /// appears only when TypeSpecified is true: with Type set and the flag true, the Fee
        /// element carries a Type attribute, and with the flag false it carries none.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public FeeTypeSimpleType Type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
        
        /// <summary>
        /// The serializer sets this flag to true on read when the Type attribute exists. Callers
        /// must set it for Type to be written.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TypeSpecified {
            get {
                return this.typeFieldSpecified;
            }
            set {
                this.typeFieldSpecified = value;
            }
        }
    }
}
