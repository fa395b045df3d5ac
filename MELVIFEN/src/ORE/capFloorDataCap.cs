/*
 * Maps an element whose text is a decimal and whose startDate attribute is kept as an unparsed
 * string, such as a Cap element with startDate set and text 0.02.
 */
using System.Xml.Serialization;

namespace ORE {
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class capFloorDataCap : ITermStructure {
        private string startDateField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string startDate {
            get {
                return this.startDateField;
            }
            set {
                this.startDateField = value;
            }
        }
        
        /// <summary>
        /// XmlText puts the decimal in the element body, so non-numeric text fails to read.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value {
            get;
            set;
        }
    }
}
