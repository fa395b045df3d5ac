using System.Xml.Serialization;

namespace ORE {
    /// <summary>
    /// A leg's gearings (index multipliers), one Gearing element per period from its startDate on.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=true)]
    public class gearings {

        [System.Xml.Serialization.XmlElementAttribute("Gearing")]
        public withAttribute[] Gearing { get; set; }
    }
}
