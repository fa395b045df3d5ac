/*
 * Groups a leg's notionals as an anonymous nested type. It holds repeated Notional elements, each
 * with a startDate attribute and a text value, repeated FXReset entries and one optional Exchanges
 * element, all without wrapper elements.
 */
using System.Xml.Serialization;

namespace ORE;

[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
public class legDataNotionals {
    
    private legDataNotionalsNotional[] notionalField;
    
    private fxreset[] fXResetField;
    
    private exchanges exchangesField;
    
    /// <summary>
    /// Entries keep document order, and nothing sorts them by startDate.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute("Notional")]
    public legDataNotionalsNotional[] Notional {
        get {
            return this.notionalField;
        }
        set {
            this.notionalField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("FXReset")]
    public fxreset[] FXReset {
        get {
            return this.fXResetField;
        }
        set {
            this.fXResetField = value;
        }
    }
    
    public exchanges Exchanges {
        get {
            return this.exchangesField;
        }
        set {
            this.exchangesField = value;
        }
    }
}
