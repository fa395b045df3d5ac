/*
 * Holds a swaption's content as one mixed list in document order. LegData elements become legData
 * and OptionData elements become optionData, with no limit on how many of each appear.
 */
using System.Xml.Serialization;

namespace ORE;

[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=true)]
public class swaptionData {
    
    private object[] itemsField;
    
    [System.Xml.Serialization.XmlElementAttribute("LegData", typeof(legData))]
    [System.Xml.Serialization.XmlElementAttribute("OptionData", typeof(optionData))]
    public object[] Items {
        get {
            return this.itemsField;
        }
        set {
            this.itemsField = value;
        }
    }
}
