/*
 * Maps a floor value element: a decimal as the element text, plus an optional startDate attribute
 * kept as a raw string.
 */
using System.Xml.Serialization;

namespace ORE {
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class capFloorDataFloor : ITermStructure {
        private string startDateField;
        /// <summary>
        /// A null startDate leaves the attribute off, and the value then carries no date.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string startDate {
            get {
                return this.startDateField;
            }
            set {
                this.startDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value {
            get;
            set;
        }
    }
}
