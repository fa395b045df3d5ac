/*
 * Holds an FX swap as two dated exchanges. The near leg has its own bought and sold currencies and
 * amounts, and the far leg carries only a date and two amounts. Because the far leg has no
 * currency fields, its amounts can only be paired with currencies through the near-leg fields.
 */
using System.Xml.Serialization;

namespace ORE;

[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=true)]
public class fxSwapData {
    
    /// <summary>
    /// Both dates are raw strings, and a null date leaves out its element.
    /// </summary>
    private string nearDateField;
    
    private currencyCode nearBoughtCurrencyField;
    
    /// <summary>
    /// All four amounts are decimals with no Specified flag. Each is always written and reads back
    /// as 0 when its element is absent.
    /// </summary>
    private decimal nearBoughtAmountField;
    
    private currencyCode nearSoldCurrencyField;
    
    private decimal nearSoldAmountField;
    
    /// <summary>
    /// In written order the far date comes after the near amounts and before the far amounts.
    /// </summary>
    private string farDateField;
    
    private decimal farBoughtAmountField;
    
    private decimal farSoldAmountField;
    
    public string NearDate {
        get {
            return this.nearDateField;
        }
        set {
            this.nearDateField = value;
        }
    }
    
    public currencyCode NearBoughtCurrency {
        get {
            return this.nearBoughtCurrencyField;
        }
        set {
            this.nearBoughtCurrencyField = value;
        }
    }
    
    public decimal NearBoughtAmount {
        get {
            return this.nearBoughtAmountField;
        }
        set {
            this.nearBoughtAmountField = value;
        }
    }
    
    public currencyCode NearSoldCurrency {
        get {
            return this.nearSoldCurrencyField;
        }
        set {
            this.nearSoldCurrencyField = value;
        }
    }
    
    public decimal NearSoldAmount {
        get {
            return this.nearSoldAmountField;
        }
        set {
            this.nearSoldAmountField = value;
        }
    }
    
    public string FarDate {
        get {
            return this.farDateField;
        }
        set {
            this.farDateField = value;
        }
    }
    
    public decimal FarBoughtAmount {
        get {
            return this.farBoughtAmountField;
        }
        set {
            this.farBoughtAmountField = value;
        }
    }
    
    public decimal FarSoldAmount {
        get {
            return this.farSoldAmountField;
        }
        set {
            this.farSoldAmountField = value;
        }
    }
}
