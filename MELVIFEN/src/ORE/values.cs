using System.Xml.Serialization;

namespace ORE {
    /// <summary>
    /// A leg's spreads over the index, one Spread element per period from its startDate on.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=true)]
    public class values {

        [System.Xml.Serialization.XmlElementAttribute("Spread")]
        public withAttribute[] Spread { get; set; }
    }
}
