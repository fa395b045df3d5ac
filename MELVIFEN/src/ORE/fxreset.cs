/*
 * Holds a foreign currency and amount, an FX index name, a fixing-day count and a fixing calendar,
 * and is used as the repeated FXReset entries of both notional types.
 */
using System.Xml.Serialization;

namespace ORE;

[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=true)]
public class fxreset {
    
    private currencyCode foreignCurrencyField;
    
    private decimal foreignAmountField;
    
    private string fXIndexField;
    
    private string fixingDaysField;
    
    private string fixingCalendarField;
    
    public currencyCode ForeignCurrency {
        get {
            return this.foreignCurrencyField;
        }
        set {
            this.foreignCurrencyField = value;
        }
    }
    
    /// <summary>
    /// ForeignAmount has no Specified flag, so it is always written and reads back as 0 when
    /// absent.
    /// </summary>
    public decimal ForeignAmount {
        get {
            return this.foreignAmountField;
        }
        set {
            this.foreignAmountField = value;
        }
    }
    
    public string FXIndex {
        get {
            return this.fXIndexField;
        }
        set {
            this.fXIndexField = value;
        }
    }
    
    /// <summary>
    /// Declared to the serializer as xs:integer while the property stays a string, so code that
    /// needs a number must parse it itself.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
    public string FixingDays {
        get {
            return this.fixingDaysField;
        }
        set {
            this.fixingDaysField = value;
        }
    }
    
    public string FixingCalendar {
        get {
            return this.fixingCalendarField;
        }
        set {
            this.fixingCalendarField = value;
        }
    }
}
