using System.Xml.Serialization;

namespace ORE;

/// <summary>
/// One leg of a trade: its common fields, then one choice element, held in legDataType, for the
/// leg's kind. legData_capfloor is the cap/floor variant of this type.
/// </summary>
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=true)]
public class legData {
    
    private legType legTypeField;
    
    private bool payerField;
    
    private currencyCode currencyField;
    
    private businessDayConvention paymentConventionField;
    
    private dayCounter dayCounterField;
    
    private legDataNotionals notionalsField;
    
    private object[] scheduleDataField;
    
    private amortizationData[] amortizationsField;
    
    private object legDataTypeField;
    
    public legType LegType {
        get {
            return this.legTypeField;
        }
        set {
            this.legTypeField = value;
        }
    }
    
    public bool Payer {
        get {
            return this.payerField;
        }
        set {
            this.payerField = value;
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
    
    public legDataNotionals Notionals {
        get {
            return this.notionalsField;
        }
        set {
            this.notionalsField = value;
        }
    }
    
    /// <summary>
    /// Written inside a ScheduleData wrapper; each item's runtime type picks Dates or Rules.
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
    
    [System.Xml.Serialization.XmlArrayItemAttribute("AmortizationData", IsNullable=false)]
    public amortizationData[] Amortizations {
        get {
            return this.amortizationsField;
        }
        set {
            this.amortizationsField = value;
        }
    }
    
    /// <summary>
    /// The leg's kind-specific data, one element chosen by runtime type. The leg kinds other than
    /// cashflows implement ILegData.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute("FloatingLegData", typeof(FloatingLegData))]
    [System.Xml.Serialization.XmlElementAttribute("CMSLegData", typeof(CMSLegData))]
    [System.Xml.Serialization.XmlElementAttribute("CMSSpreadLegData", typeof(CMSSpreadLegData))]
    [System.Xml.Serialization.XmlElementAttribute("YYLegData", typeof(YYLegData))]
    [System.Xml.Serialization.XmlElementAttribute("CashflowData", typeof(CashflowData))]
    public object legDataType {
        get {
            return this.legDataTypeField;
        }
        set {
            this.legDataTypeField = value;
        }
    }
}
