/*
 * Describes a clearing-eligibility answer: a mixed list of the trade or event items being
 * assessed, the eligibility flag, any clearing requirements, then parties and accounts. Items is a
 * polymorphic array whose element name is picked from each item's runtime type, so the six
 * attributes double as the list of allowed item types.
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
    public class ClearingEligibility: ResponseMessage {
        
        /// <summary>
        /// Every listed type maps to a different element name, so no choice identifier is needed;
        /// XmlSerializer rejects an item of any other type when writing.
        /// </summary>
        private object[] itemsField;
        
        /// <summary>
        /// A bool with no matching Specified member is always written, so an unset instance
        /// serializes as false. Example: a fresh ClearingEligibility produces an
        /// eligibleForClearing element containing false.
        /// </summary>
        private bool eligibleForClearingField;
        
        private ClearingRequirements[] clearingRequirementsField;
        
        private Party[] partyField;
        
        private Account[] accountField;

        [XmlElement("additionalEvent", typeof(AdditionalEvent), Order=0)]
        [XmlElement("deClear", typeof(DeClear), Order=0)]
        [XmlElement("originatingEvent", typeof(OriginatingEvent), Order=0)]
        [XmlElement("partyTradeIdentifier", typeof(PartyTradeIdentifier), Order=0)]
        [XmlElement("trade", typeof(Trade), Order=0)]
        [XmlElement("tradePackage", typeof(TradePackage), Order=0)]
        public object[] Items {
            get {
                return itemsField;
            }
            set {
                itemsField = value;
            }
        }
        
        [XmlElement(Order=1)]
        public bool eligibleForClearing {
            get {
                return eligibleForClearingField;
            }
            set {
                eligibleForClearingField = value;
            }
        }
        
        [XmlElement("clearingRequirements", Order=2)]
        public ClearingRequirements[] clearingRequirements {
            get {
                return clearingRequirementsField;
            }
            set {
                clearingRequirementsField = value;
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
