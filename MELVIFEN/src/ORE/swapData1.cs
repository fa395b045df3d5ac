/*
 * Holds a swap's legs as repeated LegData elements in document order.
 */
using System.Xml.Serialization;

namespace ORE;

/// <summary>
/// The XML type and root are both named swapData, so documents use that name even though the class
/// is swapData1.
/// </summary>
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="swapData")]
[System.Xml.Serialization.XmlRootAttribute("swapData", Namespace="", IsNullable=true)]
public class swapData1 {
    
    private legData[] legDataField;
    
    [System.Xml.Serialization.XmlElementAttribute("LegData")]
    public legData[] LegData {
        get {
            return this.legDataField;
        }
        set {
            this.legDataField = value;
        }
    }
}
