/*
 * Holds one basket entry: issuer and credit curve identifiers, a qualifier, a notional and a
 * currency, and serves as the Name items of basketData.
 */
using System.Xml.Serialization;

namespace ORE;

[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=true)]
public class nameData {
    
    private string issuerIdField;
    
    private string qualifierField;
    
    private string creditCurveIdField;
    
    /// <summary>
    /// Notional has no Specified flag, so it is always written and reads back as 0 when missing.
    /// </summary>
    private float notionalField;
    
    private currencyCode currencyField;
    
    public string IssuerId {
        get {
            return this.issuerIdField;
        }
        set {
            this.issuerIdField = value;
        }
    }
    
    public string Qualifier {
        get {
            return this.qualifierField;
        }
        set {
            this.qualifierField = value;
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
    
    /// <summary>
    /// Notional is a float and keeps only about seven significant digits, so 12345678.9 is stored
    /// as 12345679.
    /// </summary>
    public float Notional {
        get {
            return this.notionalField;
        }
        set {
            this.notionalField = value;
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
}
