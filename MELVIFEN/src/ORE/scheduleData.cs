/*
 * Holds a schedule as Dates and Rules elements placed directly under the root in any mix. Each
 * element's name picks scheduleDataDates or scheduleDataRules, and document order is kept.
 */
using System.Xml.Serialization;

namespace ORE;

[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=true)]
public class scheduleData {
    
    private object[] itemsField;
    
    [System.Xml.Serialization.XmlElementAttribute("Dates", typeof(scheduleDataDates))]
    [System.Xml.Serialization.XmlElementAttribute("Rules", typeof(scheduleDataRules))]
    public object[] Items {
        get {
            return this.itemsField;
        }
        set {
            this.itemsField = value;
        }
    }
}
