/*
 * Pairs the shared option terms, nested as an OptionData element of type optionData, with the
 * underlying name, currency, strike and quantity of a commodity option.
 */
using System.Xml.Serialization;

namespace ORE;

[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=true)]
public class commodityOptionData {
    
    /// <summary>
    /// A null optionData writes no OptionData element, and every option term lives in that nested
    /// object.
    /// </summary>
    private optionData optionDataField;
    
    private string nameField;
    
    private currencyCode currencyField;
    
    /// <summary>
    /// Strike and Quantity have no Specified flag, so they are always written and read back as 0
    /// when missing.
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
