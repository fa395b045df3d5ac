/*
 * Holds repeated TradeAction elements directly under the root, each read into one tradeAction
 * entry in document order. A null array writes no TradeAction elements.
 */
using System.Xml.Serialization;

namespace ORE;

[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=true)]
public class tradeActions {
    
    private tradeAction[] tradeActionField;
    
    [System.Xml.Serialization.XmlElementAttribute("TradeAction")]
    public tradeAction[] TradeAction {
        get {
            return this.tradeActionField;
        }
        set {
            this.tradeActionField = value;
        }
    }
}
