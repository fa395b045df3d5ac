/*
 * Answers an event status request with a list of status items, one statusItem element per
 * EventStatusItem, followed by the parties and accounts those items refer to. All three arrays are
 * unwrapped and omitted when null.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Diagnostics;

namespace FpML {
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(Namespace="http://www.fpml.org/FpML-5/confirmation")]
    [Serializable()]
    public class EventStatusResponse: ResponseMessage {
        /// <summary>
        /// Order=0 makes the status items the first elements after the inherited response content;
        /// a response with no items simply has no statusItem elements.
        /// </summary>
        private EventStatusItem[] statusItemField;
        
        private Party[] partyField;
        
        private Account[] accountField;

        [XmlElement("statusItem", Order=0)]
        public EventStatusItem[] statusItem {
            get {
                return statusItemField;
            }
            set {
                statusItemField = value;
            }
        }
        
        [XmlElement("party", Order=1)]
        public Party[] party {
            get {
                return partyField;
            }
            set {
                partyField = value;
            }
        }
        
        [XmlElement("account", Order=2)]
        public Account[] account {
            get {
                return accountField;
            }
            set {
                accountField = value;
            }
        }
    }
}
