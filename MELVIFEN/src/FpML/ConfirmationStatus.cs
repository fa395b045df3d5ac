/*
 * Reports the status of a confirmation event: an EventStatus value, then a choice list of alleged
 * events, asserted events or proposed matches, then parties and accounts. The alleged and asserted
 * elements both carry EventsChoice, so the element for each item comes from the parallel
 * ItemsElementName array rather than from its type.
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
    public class ConfirmationStatus: ResponseMessage {
        
        private EventStatus statusField;
        
        private object[] itemsField;
        
        private ItemsChoiceType67[] itemsElementNameField;
        
        private Party[] partyField;
        
        private Account[] accountField;

        /// <summary>
        /// No name is given, so the element takes the property name status; Order=0 puts it before
        /// the item list.
        /// </summary>
        [XmlElement(Order=0)]
        public EventStatus status {
            get {
                return statusField;
            }
            set {
                statusField = value;
            }
        }
        
        /// <summary>
        /// Example: Items holding one EventsChoice with ItemsElementName holding assertedEvent
        /// writes an assertedEvent element, while the same object paired with allegedEvent writes
        /// allegedEvent instead.
        /// </summary>
        [XmlElement("allegedEvent", typeof(EventsChoice), Order=1)]
        [XmlElement("assertedEvent", typeof(EventsChoice), Order=1)]
        [XmlElement("proposedMatch", typeof(EventProposedMatch), Order=1)]
        [XmlChoiceIdentifier("ItemsElementName")]
        public object[] Items {
            get {
                return itemsField;
            }
            set {
                itemsField = value;
            }
        }
        
        [XmlElement("ItemsElementName", Order=2)]
        [XmlIgnore()]
        public ItemsChoiceType67[] ItemsElementName {
            get {
                return itemsElementNameField;
            }
            set {
                itemsElementNameField = value;
            }
        }

        [XmlElement("party", Order=3)]
        public Party[] party {
            get {
                return partyField;
            }
            set {
                partyField = value;
            }
        }
        
        [XmlElement("account", Order=4)]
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
