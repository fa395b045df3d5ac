/*
 * Holds one amortization setting as plain child elements named after the properties, since no
 * member carries a custom XML mapping. The dates and the frequency stay as raw strings, so nothing
 * here parses or checks them.
 */
using System.Xml.Serialization;

namespace ORE;

[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=true)]
public class amortizationData {
    
    private amortizationType typeField;
    
    /// <summary>
    /// Value and Underflow are value types with no Specified flag. Both are always written, and
    /// each reads back as 0 or false when its element is absent.
    /// </summary>
    private decimal valueField;
    
    private string startDateField;
    
    private string endDateField;
    
    private string frequencyField;
    
    private bool underflowField;
    
    public amortizationType Type {
        get => typeField;
        set {
            typeField = value;
        }
    }
    
    public decimal Value {
        get => valueField;
        set {
            valueField = value;
        }
    }
    
    public string StartDate {
        get => startDateField;
        set {
            startDateField = value;
        }
    }
    
    public string EndDate {
        get => endDateField;
        set {
            endDateField = value;
        }
    }
    
    public string Frequency {
        get => frequencyField;
        set {
            frequencyField = value;
        }
    }
    
    public bool Underflow {
        get => underflowField;
        set {
            underflowField = value;
        }
    }
}
