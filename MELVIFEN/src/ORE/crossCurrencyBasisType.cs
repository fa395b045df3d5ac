/*
 * Holds crossCurrencyBasisType data for XmlSerializer: settlement lag, calendar and roll
 * convention, the flat and spread indexes with their tenors, and three optional flags. Each flag
 * of type @bool is paired with a Specified bool that decides whether it is written. Numeric and
 * calendar values stay as strings.
 */
using System.Xml.Serialization;

namespace ORE {
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class crossCurrencyBasisType {
        private string idField;
        /// <summary>
        /// xs:integer text, held as a string rather than an int.
        /// </summary>
        private string settlementDaysField;
        private string settlementCalendarField;
        private businessDayConvention rollConventionField;
        private string flatIndexField;
        private string spreadIndexField;
        /// <summary>
        /// The @ escapes the keyword, so this is a type named bool, not System.Boolean. The plain
        /// bool beside it is the Specified flag.
        /// </summary>
        private @bool eOMField;
        /// <summary>
        /// The serializer sets this to true when it reads an EOM element, and it writes EOM only
        /// while this is true. Setting EOM alone does not put it in the output.
        /// </summary>
        private bool eOMFieldSpecified;
        private @bool isResettableField;
        private bool isResettableFieldSpecified;
        private @bool flatIndexIsResettableField;
        private bool flatIndexIsResettableFieldSpecified;
        private string flatTenorField;
        private string spreadTenorField;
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

        public businessDayConvention RollConvention {
            get {
                return this.rollConventionField;
            }
            set {
                this.rollConventionField = value;
            }
        }

        public string FlatIndex {
            get {
                return this.flatIndexField;
            }
            set {
                this.flatIndexField = value;
            }
        }

        public string SpreadIndex {
            get {
                return this.spreadIndexField;
            }
            set {
                this.spreadIndexField = value;
            }
        }

        /// <summary>
        /// Reading EOM does not show whether the element was present, because an absent element
        /// leaves EOM at its default. Check EOMSpecified instead.
        /// </summary>
        public @bool EOM {
            get {
                return this.eOMField;
            }
            set {
                this.eOMField = value;
            }
        }

        /// <summary>
        /// XmlIgnore keeps this flag out of the XML. The serializer links it to EOM through the EOM
        /// plus Specified naming pattern, so renaming either property breaks the link.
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

        /// <summary>
        /// Same pairing as EOM: set IsResettableSpecified to true as well, or the value is dropped
        /// on write.
        /// </summary>
        public @bool IsResettable {
            get {
                return this.isResettableField;
            }
            set {
                this.isResettableField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IsResettableSpecified {
            get {
                return this.isResettableFieldSpecified;
            }
            set {
                this.isResettableFieldSpecified = value;
            }
        }

        /// <summary>
        /// Example: setting FlatIndexIsResettable but leaving FlatIndexIsResettableSpecified false
        /// writes no FlatIndexIsResettable element.
        /// </summary>
        public @bool FlatIndexIsResettable {
            get {
                return this.flatIndexIsResettableField;
            }
            set {
                this.flatIndexIsResettableField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FlatIndexIsResettableSpecified {
            get {
                return this.flatIndexIsResettableFieldSpecified;
            }
            set {
                this.flatIndexIsResettableFieldSpecified = value;
            }
        }

        public string FlatTenor {
            get {
                return this.flatTenorField;
            }
            set {
                this.flatTenorField = value;
            }
        }

        public string SpreadTenor {
            get {
                return this.spreadTenorField;
            }
            set {
                this.spreadTenorField = value;
            }
        }
    }
}
