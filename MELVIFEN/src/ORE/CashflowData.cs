/*
 * Binds a root element with no namespace for XmlSerializer. Its single Cashflow child wraps
 * repeated Amount elements, which become the array's entries in document order.
 */
using System.Xml.Serialization;

namespace ORE;

[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
[System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
public class CashflowData {
    
    private CashflowDataAmount[] cashflowField;
    
    /// <summary>
    /// When the array is null, the Cashflow wrapper is left out on write, and null entries are not
    /// written as nil elements.
    /// </summary>
    [System.Xml.Serialization.XmlArrayItemAttribute("Amount", IsNullable=false)]
    public CashflowDataAmount[] Cashflow {
        get {
            return this.cashflowField;
        }
        set {
            this.cashflowField = value;
        }
    }
}
