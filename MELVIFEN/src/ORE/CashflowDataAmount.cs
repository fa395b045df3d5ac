using System.Xml.Serialization;

namespace ORE;

/// <summary>
/// One cashflow: the payment date goes in the date attribute and the amount is the element's text.
/// </summary>
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
public class CashflowDataAmount {
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string date { get; set; }
    
    [System.Xml.Serialization.XmlTextAttribute()]
    public decimal Value { get; set; }
}
