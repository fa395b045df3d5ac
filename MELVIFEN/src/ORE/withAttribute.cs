/*
 * Maps an element with a startDate attribute and decimal text. XmlRoot gives no name, so as a root
 * its element is named withAttribute.
 */
using System.Xml.Serialization;

namespace ORE {
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=true)]
    public class withAttribute : ITermStructure {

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
        /// Serialized as the element body, such as 0.01. An empty body fails to parse as a decimal.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value { get; set; }
    }
}
