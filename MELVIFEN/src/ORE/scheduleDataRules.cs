using System.Xml.Serialization;

namespace ORE;

/// <summary>
/// A schedule given by rules: dates from StartDate to EndDate every Tenor, adjusted on Calendar.
/// Each optional enum element is written only when its Specified flag is set.
/// </summary>
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
public class scheduleDataRules {
    
    public string StartDate { get; set; }
    
    public string EndDate { get; set; }
    
    public string Tenor { get; set; }
    
    public string Calendar { get; set; }
    
    public businessDayConvention Convention { get; set; }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool ConventionSpecified { get; set; }
    
    public businessDayConvention TermConvention { get; set; }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool TermConventionSpecified { get; set; }
    
    public dateRule Rule { get; set; }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool RuleSpecified { get; set; }
    
    public @bool EndOfMonth { get; set; }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool EndOfMonthSpecified { get; set; }
    
    public string FirstDate { get; set; }
    
    public string LastDate { get; set; }
}
