/*
 * Describes one leg of a cap or floor: direction, leg type, currency, payment convention, day
 * counter, notionals, schedule and a type-specific block. The schedule and the type-specific block
 * are held as object. XmlSerializer picks their concrete class from the element name on read and
 * from the runtime type on write.
 */
using System.Xml.Serialization;

namespace ORE;

[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=true)]
public class legData_capfloor {
    
    /// <summary>
    /// Payer is the built-in bool and is optional: it is written only when PayerSpecified is true.
    /// </summary>
    private bool payerField;
    
    private bool payerFieldSpecified;
    
    private legType legTypeField;
    
    private currencyCode currencyField;
    
    private businessDayConvention paymentConventionField;
    
    private dayCounter dayCounterField;
    
    private legData_capfloorNotionals notionalsField;
    
    private object[] scheduleDataField;
    
    private object legDataTypeField;
    
    public bool Payer {
        get {
            return this.payerField;
        }
        set {
            this.payerField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool PayerSpecified {
        get {
            return this.payerFieldSpecified;
        }
        set {
            this.payerFieldSpecified = value;
        }
    }
    
    public legType LegType {
        get {
            return this.legTypeField;
        }
        set {
            this.legTypeField = value;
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
    
    public businessDayConvention PaymentConvention {
        get {
            return this.paymentConventionField;
        }
        set {
            this.paymentConventionField = value;
        }
    }
    
    public dayCounter DayCounter {
        get {
            return this.dayCounterField;
        }
        set {
            this.dayCounterField = value;
        }
    }
    
    public legData_capfloorNotionals Notionals {
        get {
            return this.notionalsField;
        }
        set {
            this.notionalsField = value;
        }
    }
    
    /// <summary>
    /// Sits inside a ScheduleData wrapper whose children may be Dates or Rules in any mix. A Dates
    /// child reads as scheduleDataDates and a Rules child as scheduleDataRules.
    /// </summary>
    [System.Xml.Serialization.XmlArrayItemAttribute("Dates", typeof(scheduleDataDates), IsNullable=false)]
    [System.Xml.Serialization.XmlArrayItemAttribute("Rules", typeof(scheduleDataRules), IsNullable=false)]
    public object[] ScheduleData {
        get {
            return this.scheduleDataField;
        }
        set {
            this.scheduleDataField = value;
        }
    }
    
    /// <summary>
    /// Filled from a FloatingLegData or a CMSLegData element. On write, an object of any other type
    /// makes serialization fail.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute("FloatingLegData", typeof(FloatingLegData))]
    [System.Xml.Serialization.XmlElementAttribute("CMSLegData", typeof(CMSLegData))]
    public object legDataType {
        get {
            return this.legDataTypeField;
        }
        set {
            this.legDataTypeField = value;
        }
    }
}
