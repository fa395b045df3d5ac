/*
 * Holds a basket as repeated Name elements placed directly under the root with no wrapper, and
 * each one becomes one nameData entry in document order.
 */
using System.Xml.Serialization;

namespace ORE;

[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=true)]
public class basketData {
    
    private nameData[] nameField;
    
    [System.Xml.Serialization.XmlElementAttribute("Name")]
    public nameData[] Name {
        get {
            return this.nameField;
        }
        set {
            this.nameField = value;
        }
    }
}
