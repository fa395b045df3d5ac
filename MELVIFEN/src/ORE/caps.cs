using System.Xml.Serialization;

namespace ORE {
    /// <summary>
    /// A leg's cap rates, one Cap element per period from its startDate on.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=true)]
    public class caps {

        [System.Xml.Serialization.XmlElementAttribute("Cap")]
        public withAttribute[] Cap { get; set; }
    }
}
