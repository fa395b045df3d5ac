/*
 * Holds a forward rate agreement's terms as flat child elements: start and end dates, currency,
 * index name, direction, strike and notional, written in that order.
 */
using System.Xml.Serialization;

namespace ORE;

[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=true)]
public class forwardRateAgreementData {
    
    /// <summary>
    /// Both dates are raw strings with no parsing here, and a null value leaves out its element.
    /// </summary>
    private string startDateField;
    
    private string endDateField;
    
    private currencyCode currencyField;
    
    /// <summary>
    /// Index is free text, and nothing in this type checks it against Currency.
    /// </summary>
    private string indexField;
    
    private longShort longShortField;
    
    private decimal strikeField;
    
    private decimal notionalField;
    
    public string StartDate {
        get {
            return this.startDateField;
        }
        set {
            this.startDateField = value;
        }
    }
    
    public string EndDate {
        get {
            return this.endDateField;
        }
        set {
            this.endDateField = value;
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
    
    public string Index {
        get {
            return this.indexField;
        }
        set {
            this.indexField = value;
        }
    }
    
    public longShort LongShort {
        get {
            return this.longShortField;
        }
        set {
            this.longShortField = value;
        }
    }
    
    /// <summary>
    /// Strike and Notional are decimals with no Specified flag. Both are always written and read
    /// back as 0 when absent.
    /// </summary>
    public decimal Strike {
        get {
            return this.strikeField;
        }
        set {
            this.strikeField = value;
        }
    }
    
    public decimal Notional {
        get {
            return this.notionalField;
        }
        set {
            this.notionalField = value;
        }
    }
}
