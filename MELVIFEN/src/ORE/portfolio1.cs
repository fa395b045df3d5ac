/*
 * Maps the portfolio root element. XmlType and XmlRoot set its XML name to portfolio regardless of
 * the class name.
 */
using System.Xml.Serialization;

namespace ORE {
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("portfolio")]
    [System.Xml.Serialization.XmlRootAttribute("portfolio", Namespace="", IsNullable=true)]
    public class portfolio1 {
        /// <summary>
        /// Trade elements sit directly under portfolio with no wrapper element, one per array
        /// entry.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("Trade")]
        public Trade[] Trade {
            get;
            set;
        }
    }
}
