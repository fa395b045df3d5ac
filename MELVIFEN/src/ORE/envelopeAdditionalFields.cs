/*
 * Holds every child element as a raw XmlElement. With no other mapped members, XmlAnyElement
 * captures all children unchanged, so they survive a round trip.
 */
using System.Xml.Serialization;

namespace ORE {
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class envelopeAdditionalFields {
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any {
            get;
            set;
        }
    }
}
