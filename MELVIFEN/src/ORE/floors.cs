using System.Xml.Serialization;

namespace ORE {
    /// <summary>
    /// A leg's floor rates, one Floor element per period from its startDate on.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=true)]
    public class floors {

        [System.Xml.Serialization.XmlElementAttribute("Floor")]
        public withAttribute[] Floor { get; set; }
    }
}
