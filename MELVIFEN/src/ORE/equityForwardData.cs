using System.Xml.Serialization;

namespace ORE;

/// <summary>
/// Equity forward terms. LongShort and the decimals are always written, defaulting when unset.
/// </summary>
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=true)]
public class equityForwardData {
    
    private longShort longShortField;
    
    private string maturityField;
    
    private string nameField;
    
    private currencyCode currencyField;
    
    private decimal strikeField;
    
    private decimal quantityField;
    
    public longShort LongShort {
        get {
            return this.longShortField;
        }
        set {
            this.longShortField = value;
        }
    }
    
    /// <summary>
    /// An unparsed string; its date format is whatever the target schema expects.
    /// </summary>
    public string Maturity {
        get {
            return this.maturityField;
        }
        set {
            this.maturityField = value;
        }
    }
    
    public string Name {
        get {
            return this.nameField;
        }
        set {
            this.nameField = value;
        }
    }
    
    public currencyCode Currency {
        get {
            return this.currencyField;
        }
        set {
            this.currencyField = value;
        }
    }
    
    /// <summary>
    /// Zero is written as 0, not omitted, since there is no Specified flag.
    /// </summary>
    public decimal Strike {
        get {
            return this.strikeField;
        }
        set {
            this.strikeField = value;
        }
    }
    
    public decimal Quantity {
        get {
            return this.quantityField;
        }
        set {
            this.quantityField = value;
        }
    }
}
