/*
 * Holds an FX option as nested option terms plus bought and sold currencies and amounts. These are
 * the same currency–amount pairs fxForwardData uses, but this type has no settlement field of its
 * own.
 */
using System.Xml.Serialization;

namespace ORE;

[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=true)]
public class fxOptionData {
    
    /// <summary>
    /// Settlement choices for this trade sit in optionData's own Settlement and SettlementMethod
    /// fields.
    /// </summary>
    private optionData optionDataField;
    
    private currencyCode boughtCurrencyField;
    
    /// <summary>
    /// Amounts are decimals with no Specified flag, so they are always written, and a missing
    /// element reads back as 0.
    /// </summary>
    private decimal boughtAmountField;
    
    private currencyCode soldCurrencyField;
    
    private decimal soldAmountField;
    
    /// <summary>
    /// A null OptionData leaves out the element on write.
    /// </summary>
    public optionData OptionData {
        get {
            return this.optionDataField;
        }
        set {
            this.optionDataField = value;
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
}
