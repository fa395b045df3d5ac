/*
 * Describes an acknowledgement response for XmlSerializer. It holds a copy of the acknowledged
 * message as raw XML, followed by the parties and accounts, and these are written after whatever
 * ResponseMessage itself contributes.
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
    public class Acknowledgement: ResponseMessage {
        /// <summary>
        /// Kept as an untyped DOM node, so the echoed message is carried without being bound to any
        /// FpML class.
        /// </summary>
        private System.Xml.XmlElement originalMessageField;
        
        private Party[] partyField;
        
        private Account[] accountField;

        [XmlElement(Order=0)]
        public System.Xml.XmlElement originalMessage {
            get {
                return originalMessageField;
            }
            set {
                originalMessageField = value;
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
