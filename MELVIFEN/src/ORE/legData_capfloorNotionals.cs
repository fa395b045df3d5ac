/*
 * Holds a cap/floor leg's notionals as an anonymous nested type. It is like legDataNotionals,
 * except that each Notional is a bare decimal with no start date attribute.
 */
using System.Xml.Serialization;

namespace ORE;

[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
public class legData_capfloorNotionals {
    
    private decimal[] notionalField;
    
    private fxreset[] fXResetField;
    
    private exchanges exchangesField;
    
    /// <summary>
    /// Each Notional element's text parses to one decimal, in document order, and non-numeric text
    /// makes deserialization fail.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute("Notional")]
    public decimal[] Notional {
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
    
    /// <summary>
    /// One optional Exchanges element, left out when null.
    /// </summary>
    public exchanges Exchanges {
        get {
            return this.exchangesField;
        }
        set {
            this.exchangesField = value;
        }
    }
}
