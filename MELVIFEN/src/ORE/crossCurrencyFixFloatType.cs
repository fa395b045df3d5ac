/*
 * Holds crossCurrencyFixFloatType data as child elements: settlement terms, the fixed side's typed
 * terms, and the floating index as a string. Only EOM is made optional through a Specified flag,
 * and whole-number and calendar values stay as strings.
 */
using System.Xml.Serialization;

namespace ORE {
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class crossCurrencyFixFloatType {
        private string idField;
        /// <summary>
        /// Keeps xs:integer text as a string, with no conversion or range check here.
        /// </summary>
        private string settlementDaysField;
        private string settlementCalendarField;
        /// <summary>
        /// The settlement and fixed-side business day conventions are separate fields, so setting
        /// one does not affect the other.
        /// </summary>
        private businessDayConvention settlementConventionField;
        private currencyCode fixedCurrencyField;
        private frequencyType fixedFrequencyField;
        private businessDayConvention fixedConventionField;
        private dayCounter fixedDayCounterField;
        /// <summary>
        /// The floating side is named only by this index string, and nothing here validates it.
        /// </summary>
        private string indexField;
        private @bool eOMField;
        /// <summary>
        /// Presence flag for EOM managed by the serializer. It is true after an EOM element is
        /// read, and it must be true for EOM to be written.
        /// </summary>
        private bool eOMFieldSpecified;
        public string Id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string SettlementDays {
            get {
                return this.settlementDaysField;
            }
            set {
                this.settlementDaysField = value;
            }
        }

        public string SettlementCalendar {
            get {
                return this.settlementCalendarField;
            }
            set {
                this.settlementCalendarField = value;
            }
        }

        public businessDayConvention SettlementConvention {
            get {
                return this.settlementConventionField;
            }
            set {
                this.settlementConventionField = value;
            }
        }

        public currencyCode FixedCurrency {
            get {
                return this.fixedCurrencyField;
            }
            set {
                this.fixedCurrencyField = value;
            }
        }

        public frequencyType FixedFrequency {
            get {
                return this.fixedFrequencyField;
            }
            set {
                this.fixedFrequencyField = value;
            }
        }

        public businessDayConvention FixedConvention {
            get {
                return this.fixedConventionField;
            }
            set {
                this.fixedConventionField = value;
            }
        }

        public dayCounter FixedDayCounter {
            get {
                return this.fixedDayCounterField;
            }
            set {
                this.fixedDayCounterField = value;
            }
        }

        public string Index {
            get {
                return this.indexField;
            }
            set {
                this.indexField = value;
            }
        }

        public @bool EOM {
            get {
                return this.eOMField;
            }
            set {
                this.eOMField = value;
            }
        }

        /// <summary>
        /// Linked to EOM by the EOM plus Specified naming pattern, so renaming either property
        /// breaks the pairing. XmlIgnore keeps this flag out of the XML.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EOMSpecified {
            get {
                return this.eOMFieldSpecified;
            }
            set {
                this.eOMFieldSpecified = value;
            }
        }
    }
}
