/*
 * Describes a bond in which every property, even a single-valued one such as IssueDate, maps to
 * repeated elements collected into an array. Extra occurrences of any element are kept rather than
 * rejected. Each array is written as bare elements with no wrapper, and a null array writes
 * nothing. Leg details sit in nested legData elements.
 */
using System.Xml.Serialization;

namespace ORE;

[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=true)]
public class bondData {
    
    private string[] issuerIdField;
    
    private string[] creditCurveIdField;
    
    private string[] securityIdField;
    
    private string[] referenceCurveIdField;
    
    /// <summary>
    /// Settlement days and dates are stored as element text, and nothing here converts them to
    /// numbers or dates.
    /// </summary>
    private string[] settlementDaysField;
    
    private string[] calendarField;
    
    private string[] issueDateField;
    
    private legData[] legDataField;
    
    /// <summary>
    /// On write the groups follow the property order, so all IssuerId elements come before any
    /// CreditCurveId element.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute("IssuerId")]
    public string[] IssuerId {
        get {
            return this.issuerIdField;
        }
        set {
            this.issuerIdField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("CreditCurveId")]
    public string[] CreditCurveId {
        get {
            return this.creditCurveIdField;
        }
        set {
            this.creditCurveIdField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("SecurityId")]
    public string[] SecurityId {
        get {
            return this.securityIdField;
        }
        set {
            this.securityIdField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("ReferenceCurveId")]
    public string[] ReferenceCurveId {
        get {
            return this.referenceCurveIdField;
        }
        set {
            this.referenceCurveIdField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("SettlementDays")]
    public string[] SettlementDays {
        get {
            return this.settlementDaysField;
        }
        set {
            this.settlementDaysField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("Calendar")]
    public string[] Calendar {
        get {
            return this.calendarField;
        }
        set {
            this.calendarField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("IssueDate")]
    public string[] IssueDate {
        get {
            return this.issueDateField;
        }
        set {
            this.issueDateField = value;
        }
    }
    
    /// <summary>
    /// Each LegData element is read into its own legData object, in document order.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute("LegData")]
    public legData[] LegData {
        get {
            return this.legDataField;
        }
        set {
            this.legDataField = value;
        }
    }
}
