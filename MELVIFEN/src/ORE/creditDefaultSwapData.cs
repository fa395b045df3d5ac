/*
 * Holds one credit default swap: reference identifiers, four optional terms and a single leg. Each
 * optional term pairs a value property with a Specified flag marked XmlIgnore. XmlSerializer sets
 * that flag to true when it reads the element and checks it before writing, so the flag, not the
 * value, decides whether the element appears.
 */
using System.Xml.Serialization;

namespace ORE;

[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=true)]
public class creditDefaultSwapData {
    
    /// <summary>
    /// IssuerId and CreditCurveId are plain strings, written only when non-null.
    /// </summary>
    private string issuerIdField;
    
    private string creditCurveIdField;
    
    private @bool settlesAccrualField;
    
    private bool settlesAccrualFieldSpecified;
    
    private @bool paysAtDefaultTimeField;
    
    private bool paysAtDefaultTimeFieldSpecified;
    
    /// <summary>
    /// ProtectionStart and UpfrontDate stay as raw text, and each is left out when null.
    /// </summary>
    private string protectionStartField;
    
    private string upfrontDateField;
    
    /// <summary>
    /// Example: setting UpfrontFee to 0.5 while UpfrontFeeSpecified stays false writes no
    /// UpfrontFee element. Reading a file without that element leaves the fee at 0 and the flag
    /// false.
    /// </summary>
    private decimal upfrontFeeField;
    
    private bool upfrontFeeFieldSpecified;
    
    private decimal fixedRecoveryRateField;
    
    private bool fixedRecoveryRateFieldSpecified;
    
    /// <summary>
    /// A single nested LegData element, unlike the leg arrays on the bond, cap/floor and swap
    /// types.
    /// </summary>
    private legData legDataField;
    
    public string IssuerId {
        get {
            return this.issuerIdField;
        }
        set {
            this.issuerIdField = value;
        }
    }
    
    public string CreditCurveId {
        get {
            return this.creditCurveIdField;
        }
        set {
            this.creditCurveIdField = value;
        }
    }
    
    public @bool SettlesAccrual {
        get {
            return this.settlesAccrualField;
        }
        set {
            this.settlesAccrualField = value;
        }
    }
    
    /// <summary>
    /// Set this together with SettlesAccrual when building an instance, because it is stored
    /// separately and never derived from the value.
    /// </summary>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool SettlesAccrualSpecified {
        get {
            return this.settlesAccrualFieldSpecified;
        }
        set {
            this.settlesAccrualFieldSpecified = value;
        }
    }
    
    public @bool PaysAtDefaultTime {
        get {
            return this.paysAtDefaultTimeField;
        }
        set {
            this.paysAtDefaultTimeField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool PaysAtDefaultTimeSpecified {
        get {
            return this.paysAtDefaultTimeFieldSpecified;
        }
        set {
            this.paysAtDefaultTimeFieldSpecified = value;
        }
    }
    
    public string ProtectionStart {
        get {
            return this.protectionStartField;
        }
        set {
            this.protectionStartField = value;
        }
    }
    
    public string UpfrontDate {
        get {
            return this.upfrontDateField;
        }
        set {
            this.upfrontDateField = value;
        }
    }
    
    public decimal UpfrontFee {
        get {
            return this.upfrontFeeField;
        }
        set {
            this.upfrontFeeField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool UpfrontFeeSpecified {
        get {
            return this.upfrontFeeFieldSpecified;
        }
        set {
            this.upfrontFeeFieldSpecified = value;
        }
    }
    
    public decimal FixedRecoveryRate {
        get {
            return this.fixedRecoveryRateField;
        }
        set {
            this.fixedRecoveryRateField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool FixedRecoveryRateSpecified {
        get {
            return this.fixedRecoveryRateFieldSpecified;
        }
        set {
            this.fixedRecoveryRateFieldSpecified = value;
        }
    }
    
    public legData LegData {
        get {
            return this.legDataField;
        }
        set {
            this.legDataField = value;
        }
    }
}
