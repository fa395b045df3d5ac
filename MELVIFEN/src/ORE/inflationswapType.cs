/*
 * Holds inflationswapType data as child elements: fix calendar and convention, day counter, the
 * index and observation lag as strings, the inflation calendar and convention, and two @bool
 * flags. Unlike fxType and the cross-currency types, neither flag here has a Specified partner.
 */
using System.Xml.Serialization;

namespace ORE {
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class inflationswapType {
        private string idField;
        private string fixCalendarField;
        /// <summary>
        /// The business day convention for the fix side, kept apart from inflationConventionField
        /// so the two can differ.
        /// </summary>
        private businessDayConvention fixConventionField;
        private dayCounter dayCounterField;
        private string indexField;
        /// <summary>
        /// The @ names the type called bool, not the built-in keyword.
        /// </summary>
        private @bool interpolatedField;
        /// <summary>
        /// The lag stays an unparsed string, and no period syntax is checked here.
        /// </summary>
        private string observationLagField;
        private @bool adjustInflationObservationDatesField;
        private string inflationCalendarField;
        private businessDayConvention inflationConventionField;
        public string Id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }

        public string FixCalendar {
            get {
                return this.fixCalendarField;
            }
            set {
                this.fixCalendarField = value;
            }
        }

        /// <summary>
        /// The order of the properties sets the order of the child elements the serializer writes,
        /// so moving a property changes the XML layout.
        /// </summary>
        public businessDayConvention FixConvention {
            get {
                return this.fixConventionField;
            }
            set {
                this.fixConventionField = value;
            }
        }

        public dayCounter DayCounter {
            get {
                return this.dayCounterField;
            }
            set {
                this.dayCounterField = value;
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

        public @bool Interpolated {
            get {
                return this.interpolatedField;
            }
            set {
                this.interpolatedField = value;
            }
        }

        public string ObservationLag {
            get {
                return this.observationLagField;
            }
            set {
                this.observationLagField = value;
            }
        }

        /// <summary>
        /// There is no Specified flag for this value, so absent and default cannot be told apart
        /// through one.
        /// </summary>
        public @bool AdjustInflationObservationDates {
            get {
                return this.adjustInflationObservationDatesField;
            }
            set {
                this.adjustInflationObservationDatesField = value;
            }
        }

        public string InflationCalendar {
            get {
                return this.inflationCalendarField;
            }
            set {
                this.inflationCalendarField = value;
            }
        }

        public businessDayConvention InflationConvention {
            get {
                return this.inflationConventionField;
            }
            set {
                this.inflationConventionField = value;
            }
        }
    }
}
