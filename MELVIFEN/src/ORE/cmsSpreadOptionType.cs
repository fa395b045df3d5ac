/*
 * Holds cmsSpreadOptionType data as plain child elements written in declaration order. Tenors,
 * calendars and day counts are kept as strings without parsing, while DayCounter and
 * RollConvention use typed values.
 */
using System.Xml.Serialization;

namespace ORE {
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class cmsSpreadOptionType {
        private string idField;
        private string forwardStartField;
        /// <summary>
        /// SpotDays is an untyped string, unlike FixingDays, so the serializer accepts any text for
        /// it.
        /// </summary>
        private string spotDaysField;
        private string swapTenorField;
        private string fixingDaysField;
        private string calendarField;
        private dayCounter dayCounterField;
        private businessDayConvention rollConventionField;
        public string Id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }

        /// <summary>
        /// Kept as text, so a tenor value is neither parsed nor checked here.
        /// </summary>
        public string ForwardStart {
            get {
                return this.forwardStartField;
            }
            set {
                this.forwardStartField = value;
            }
        }

        public string SpotDays {
            get {
                return this.spotDaysField;
            }
            set {
                this.spotDaysField = value;
            }
        }

        public string SwapTenor {
            get {
                return this.swapTenorField;
            }
            set {
                this.swapTenorField = value;
            }
        }

        /// <summary>
        /// xs:integer is unbounded, so the value is kept as a string and no conversion to int
        /// happens here.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string FixingDays {
            get {
                return this.fixingDaysField;
            }
            set {
                this.fixingDaysField = value;
            }
        }

        public string Calendar {
            get {
                return this.calendarField;
            }
            set {
                this.calendarField = value;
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

        public businessDayConvention RollConvention {
            get {
                return this.rollConventionField;
            }
            set {
                this.rollConventionField = value;
            }
        }
    }
}
