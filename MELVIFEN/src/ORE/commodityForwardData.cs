/*
 * Holds the terms of one commodity forward as flat child elements named after the properties:
 * position, maturity, underlying name, currency, strike and quantity, written in that order.
 */
using System.Xml.Serialization;

namespace ORE;

[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=true)]
public class commodityForwardData {
    
    /// <summary>
    /// The position uses the longShort type, as the LongShort properties of other trade types do.
    /// </summary>
    private longShort positionField;
    
    /// <summary>
    /// Maturity and Name are kept as raw text, and each is left out on write when null.
    /// </summary>
    private string maturityField;
    
    private string nameField;
    
    private currencyCode currencyField;
    
    /// <summary>
    /// Strike and Quantity are decimals with no Specified flag. Both are always written, and an
    /// absent element reads back as 0.
    /// </summary>
    private decimal strikeField;
    
    private decimal quantityField;
    
    public longShort Position {
        get {
            return this.positionField;
        }
        set {
            this.positionField = value;
        }
    }
    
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
