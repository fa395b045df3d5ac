/*
 * Holds an FX forward as a value date, bought and sold currency–amount pairs and an optional
 * settlement type. The two amounts are stored independently, so nothing here links them by a rate
 * or checks that the two currencies differ.
 */
using System.Xml.Serialization;

namespace ORE;

[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=true)]
public class fxForwardData {
    
    /// <summary>
    /// ValueDate stays a raw string.
    /// </summary>
    private string valueDateField;
    
    private currencyCode boughtCurrencyField;
    
    /// <summary>
    /// Both amounts are decimals without Specified flags, so they are always written and default to
    /// 0 when missing.
    /// </summary>
    private decimal boughtAmountField;
    
    private currencyCode soldCurrencyField;
    
    private decimal soldAmountField;
    
    /// <summary>
    /// Settlement is optional: it is written only when SettlementSpecified is true, and reading
    /// sets that flag when a Settlement element is present.
    /// </summary>
    private settlementType settlementField;
    
    private bool settlementFieldSpecified;
    
    public string ValueDate {
        get {
            return this.valueDateField;
        }
        set {
            this.valueDateField = value;
        }
    }
    
    public currencyCode BoughtCurrency {
        get {
            return this.boughtCurrencyField;
        }
        set {
            this.boughtCurrencyField = value;
        }
    }
    
    public decimal BoughtAmount {
        get {
            return this.boughtAmountField;
        }
        set {
            this.boughtAmountField = value;
        }
    }
    
    public currencyCode SoldCurrency {
        get {
            return this.soldCurrencyField;
        }
        set {
            this.soldCurrencyField = value;
        }
    }
    
    public decimal SoldAmount {
        get {
            return this.soldAmountField;
        }
        set {
            this.soldAmountField = value;
        }
    }
    
    public settlementType Settlement {
        get {
            return this.settlementField;
        }
        set {
            this.settlementField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool SettlementSpecified {
        get {
            return this.settlementFieldSpecified;
        }
        set {
            this.settlementFieldSpecified = value;
        }
    }
}
