/*
 * Holds fxType data for XmlSerializer: spot lag, source and target currencies, a points factor,
 * calendars, and an optional spot-relative flag paired with its Specified switch.
 */
using System.Xml.Serialization;

namespace ORE {
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class fxType {
        private string idField;
        /// <summary>
        /// xs:integer text stored as a string, with no int conversion or range check here.
        /// </summary>
        private string spotDaysField;
        private currencyCode sourceCurrencyField;
        private currencyCode targetCurrencyField;
        /// <summary>
        /// A decimal with no Specified flag, so it is always written. If never set, it goes out as
        /// 0.
        /// </summary>
        private decimal pointsFactorField;
        private string advanceCalendarField;
        /// <summary>
        /// The @ makes this the type named bool, distinct from the built-in bool used for the
        /// Specified flag.
        /// </summary>
        private @bool spotRelativeField;
        private bool spotRelativeFieldSpecified;
        private string additionalSettleCalendarField;
        public string Id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string SpotDays {
            get {
                return this.spotDaysField;
            }
            set {
                this.spotDaysField = value;
            }
        }

        public currencyCode SourceCurrency {
            get {
                return this.sourceCurrencyField;
            }
            set {
                this.sourceCurrencyField = value;
            }
        }

        public currencyCode TargetCurrency {
            get {
                return this.targetCurrencyField;
            }
            set {
                this.targetCurrencyField = value;
            }
        }

        public decimal PointsFactor {
            get {
                return this.pointsFactorField;
            }
            set {
                this.pointsFactorField = value;
            }
        }

        public string AdvanceCalendar {
            get {
                return this.advanceCalendarField;
            }
            set {
                this.advanceCalendarField = value;
            }
        }

        /// <summary>
        /// Returns its default when the element was absent. SpotRelativeSpecified tells whether it
        /// was present.
        /// </summary>
        public @bool SpotRelative {
            get {
                return this.spotRelativeField;
            }
            set {
                this.spotRelativeField = value;
            }
        }

        /// <summary>
        /// Paired with SpotRelative by name: the serializer sets it when the element is read, and
        /// it writes SpotRelative only while this is true.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SpotRelativeSpecified {
            get {
                return this.spotRelativeFieldSpecified;
            }
            set {
                this.spotRelativeFieldSpecified = value;
            }
        }

        /// <summary>
        /// Optional string. A null value leaves the element out.
        /// </summary>
        public string AdditionalSettleCalendar {
            get {
                return this.additionalSettleCalendarField;
            }
            set {
                this.additionalSettleCalendarField = value;
            }
        }
    }
}
