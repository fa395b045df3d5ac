using System.Xml.Serialization;

namespace ORE;

/// <summary>
/// A schedule given as an explicit list of dates, adjusted on Calendar. Each optional enum element
/// is written only when its Specified flag is set.
/// </summary>
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
public class scheduleDataDates {
    
    public string Calendar { get; set; }
    
    public businessDayConvention Convention { get; set; }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool ConventionSpecified { get; set; }
    
    public string Tenor { get; set; }
    
    public @bool EndOfMonth { get; set; }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool EndOfMonthSpecified { get; set; }
    
    /// <summary>
    /// Written inside a Dates wrapper, one Date element per date.
    /// </summary>
    [System.Xml.Serialization.XmlArrayItemAttribute("Date", IsNullable=false)]
    public string[] Dates { get; set; }
}
