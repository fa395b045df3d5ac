/*
 * Holds the shared option terms nested by the equity, commodity, FX and swaption types. Most terms
 * are plain strings taken from element text, so direction, type, style, premium and exercise
 * details are neither parsed nor checked here. Only Settlement and SettlementMethod use typed
 * values, and both are optional through Specified flags.
 */
using System.Xml.Serialization;

namespace ORE;

[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=true)]
public class optionData {
    
    /// <summary>
    /// LongShort here is a string, unlike the longShort-typed properties on the forward and
    /// cap/floor types, so any text is accepted.
    /// </summary>
    private string longShortField;
    
    private string optionTypeField;
    
    private string styleField;
    
    private string noticePeriodField;
    
    /// <summary>
    /// Settlement appears in output only when SettlementSpecified is true. Reading a document
    /// without it leaves the flag false and the value at its default.
    /// </summary>
    private settlementType settlementField;
    
    private bool settlementFieldSpecified;
    
    /// <summary>
    /// SettlementMethod follows the same rule through SettlementMethodSpecified, independently of
    /// Settlement.
    /// </summary>
    private settlementMethod settlementMethodField;
    
    private bool settlementMethodFieldSpecified;
    
    /// <summary>
    /// PayOffAtExpiry is raw text as well.
    /// </summary>
    private string payOffAtExpiryField;
    
    /// <summary>
    /// PremiumAmount is text rather than a decimal, so the premium is neither parsed nor rounded. A
    /// null premium field leaves out its element.
    /// </summary>
    private string premiumAmountField;
    
    private string premiumCurrencyField;
    
    private string premiumPayDateField;
    
    /// <summary>
    /// ExerciseFees and ExercisePrices are each a single string, while ExerciseDates below is a
    /// list.
    /// </summary>
    private string exerciseFeesField;
    
    private string exercisePricesField;
    
    private string[] exerciseDatesField;
    
    public string LongShort {
        get {
            return this.longShortField;
        }
        set {
            this.longShortField = value;
        }
    }
    
    public string OptionType {
        get {
            return this.optionTypeField;
        }
        set {
            this.optionTypeField = value;
        }
    }
    
    public string Style {
        get {
            return this.styleField;
        }
        set {
            this.styleField = value;
        }
    }
    
    public string NoticePeriod {
        get {
            return this.noticePeriodField;
        }
        set {
            this.noticePeriodField = value;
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
    
    public settlementMethod SettlementMethod {
        get {
            return this.settlementMethodField;
        }
        set {
            this.settlementMethodField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool SettlementMethodSpecified {
        get {
            return this.settlementMethodFieldSpecified;
        }
        set {
            this.settlementMethodFieldSpecified = value;
        }
    }
    
    public string PayOffAtExpiry {
        get {
            return this.payOffAtExpiryField;
        }
        set {
            this.payOffAtExpiryField = value;
        }
    }
    
    public string PremiumAmount {
        get {
            return this.premiumAmountField;
        }
        set {
            this.premiumAmountField = value;
        }
    }
    
    public string PremiumCurrency {
        get {
            return this.premiumCurrencyField;
        }
        set {
            this.premiumCurrencyField = value;
        }
    }
    
    public string PremiumPayDate {
        get {
            return this.premiumPayDateField;
        }
        set {
            this.premiumPayDateField = value;
        }
    }
    
    public string ExerciseFees {
        get {
            return this.exerciseFeesField;
        }
        set {
            this.exerciseFeesField = value;
        }
    }
    
    public string ExercisePrices {
        get {
            return this.exercisePricesField;
        }
        set {
            this.exercisePricesField = value;
        }
    }
    
    /// <summary>
    /// Sits inside an ExerciseDates wrapper whose ExerciseDate children become the entries in
    /// document order, and a null array leaves out the wrapper.
    /// </summary>
    [System.Xml.Serialization.XmlArrayItemAttribute("ExerciseDate", IsNullable=false)]
    public string[] ExerciseDates {
        get {
            return this.exerciseDatesField;
        }
        set {
            this.exerciseDatesField = value;
        }
    }
}
