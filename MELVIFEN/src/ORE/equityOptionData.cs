using System.Xml.Serialization;

namespace ORE;

/// <summary>
/// Equity option: the option terms plus the underlying's name, strike and quantity.
/// </summary>
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=true)]
public class equityOptionData {
    
    private optionData optionDataField;
    
    private string nameField;
    
    private currencyCode currencyField;
    
    /// <summary>
    /// Strike and Quantity are always written; zero cannot be told apart from an unset value.
    /// </summary>
    private decimal strikeField;
    
    private decimal quantityField;
    
    public optionData OptionData {
        get {
            return this.optionDataField;
        }
        set {
            this.optionDataField = value;
        }
    }
    
    /// <summary>
    /// Free text passed through as it stands; no lookup or check happens here.
    /// </summary>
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
