/*
 * Holds a position flag, legs as repeated bare LegData elements, and Cap and Floor entries, each
 * group placed under its own Caps or Floors wrapper element.
 */
using System.Xml.Serialization;

namespace ORE;

[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=true)]
public class capFloorData {
    
    private longShort longShortField;
    
    private legData[] legDataField;
    
    private capFloorDataCap[] capsField;
    
    private capFloorDataFloor[] floorsField;
    
    /// <summary>
    /// LongShort has no Specified flag, so it is always written, even when it was never set.
    /// </summary>
    public longShort LongShort {
        get {
            return this.longShortField;
        }
        set {
            this.longShortField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("LegData")]
    public legData[] LegData {
        get {
            return this.legDataField;
        }
        set {
            this.legDataField = value;
        }
    }
    
    /// <summary>
    /// A null array leaves out the whole Caps wrapper on write, and Floors below works the same way
    /// with Floor items.
    /// </summary>
    [System.Xml.Serialization.XmlArrayItemAttribute("Cap", IsNullable=false)]
    public capFloorDataCap[] Caps {
        get {
            return this.capsField;
        }
        set {
            this.capsField = value;
        }
    }
    
    [System.Xml.Serialization.XmlArrayItemAttribute("Floor", IsNullable=false)]
    public capFloorDataFloor[] Floors {
        get {
            return this.floorsField;
        }
        set {
            this.floorsField = value;
        }
    }
}
