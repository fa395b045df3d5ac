using System.Xml.Serialization;

namespace ORE;

/// <summary>
/// An action on a trade, such as a break clause: what it is, which side owns it, and the dates
/// on which it may be exercised.
/// </summary>
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=true)]
public class tradeAction {
    
    public tradeActionType Type { get; set; }
    
    public tradeActionOwner Owner { get; set; }
    
    public scheduleData Schedule { get; set; }
}
