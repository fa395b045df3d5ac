/*
 * Holds the averaging terms of an Asian option for XML exchange. Every public property only reads
 * or writes its private backing field, and XmlSerializer maps each one to a child element of the
 * same name with no namespace qualification. StartDate and EndDate are kept as raw text, so no
 * date parsing or range check happens here. AverageCompound and AverageResetRule each have an
 * ignored Specified flag. That flag decides whether the element is written and records whether it
 * was read, so callers must set it along with the value.
 */
using System.Xml.Serialization;

namespace MELVIFEN.Thinkfolio
{
    /// <summary>
    /// Serializable permits runtime serialization, and DebuggerStepThrough makes the debugger step
    /// over these accessors. The XmlRoot settings give the root element an empty namespace and let
    /// a null instance be written as an element marked xsi:nil.
    /// </summary>
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategory("code")]
    [XmlRoot(Namespace = "", IsNullable = true)]
    public class AsianOptionType {
        
        /// <summary>
        /// Kept as text exactly as it is read from or written to XML; no date format is enforced.
        /// </summary>
        private string startDateField;
         
        private string endDateField;
        
        private AverageTypeSimpleType averageTypeField;
        
        private FrequencyType averageFrequencyField;
        
        private AverageCompoundSimpleType averageCompoundField;
        
        /// <summary>
        /// Setting AverageCompound does not touch this flag. While the flag stays false,
        /// XmlSerializer omits the AverageCompound element, and after deserialization it is true
        /// only if that element was present.
        /// </summary>
        private bool averageCompoundFieldSpecified;
        
        private EventRuleType averageResetRuleField;
        
        private bool averageResetRuleFieldSpecified;
        
        private string averageAnniversaryDayField;
        
        private AverageMethodSimpleType averageMethodField;
        
        private string averageCalendarField;

        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string StartDate {
            get {
                return this.startDateField;
            }
            set {
                this.startDateField = value;
            }
        }
        
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string EndDate {
            get {
                return this.endDateField;
            }
            set {
                this.endDateField = value;
            }
        }
        
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public AverageTypeSimpleType AverageType {
            get {
                return this.averageTypeField;
            }
            set {
                this.averageTypeField = value;
            }
        }
        
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public FrequencyType AverageFrequency {
            get {
                return this.averageFrequencyField;
            }
            set {
                this.averageFrequencyField = value;
            }
        }
        
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public AverageCompoundSimpleType AverageCompound {
            get {
                return this.averageCompoundField;
            }
            set {
                this.averageCompoundField = value;
            }
        }
        
        [XmlIgnore()]
        public bool AverageCompoundSpecified {
            get {
                return this.averageCompoundFieldSpecified;
            }
            set {
                this.averageCompoundFieldSpecified = value;
            }
        }
        
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public EventRuleType AverageResetRule {
            get {
                return this.averageResetRuleField;
            }
            set {
                this.averageResetRuleField = value;
            }
        }
        
        [XmlIgnore()]
        public bool AverageResetRuleSpecified {
            get {
                return this.averageResetRuleFieldSpecified;
            }
            set {
                this.averageResetRuleFieldSpecified = value;
            }
        }
        
        /// <summary>
        /// Declared to the serializer as xs:integer but held as a string, so the text passes
        /// through unchanged and this class does no numeric conversion or check.
        /// </summary>
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="integer")]
        public string AverageAnniversaryDay {
            get {
                return this.averageAnniversaryDayField;
            }
            set {
                this.averageAnniversaryDayField = value;
            }
        }
        
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public AverageMethodSimpleType AverageMethod {
            get {
                return this.averageMethodField;
            }
            set {
                this.averageMethodField = value;
            }
        }
        
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string AverageCalendar {
            get {
                return this.averageCalendarField;
            }
            set {
                this.averageCalendarField = value;
            }
        }
    }
}
