/*
 * Same shape as the approval response plus a trailing list of reasons. A refusal therefore reads
 * as block trade identifier, allocations, parties, accounts and then one reason element per
 * Reason; no member validates or links the others.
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
    public class AllocationRefused: ResponseMessage {
        private TradeIdentifier blockTradeIdentifierField;
        
        private Allocations allocationsField;
        
        private Party[] partyField;
        
        private Account[] accountField;
        
        /// <summary>
        /// Order=4 places the reasons after the accounts; renumbering any Order value changes both
        /// the element sequence written and the one expected when reading.
        /// </summary>
        private Reason[] reasonField;

        [XmlElement(Order=0)]
        public TradeIdentifier blockTradeIdentifier {
            get {
                return blockTradeIdentifierField;
            }
            set {
                blockTradeIdentifierField = value;
            }
        }
        
        [XmlElement(Order=1)]
        public Allocations allocations {
            get {
                return allocationsField;
            }
            set {
                allocationsField = value;
            }
        }
        
        [XmlElement("party", Order=2)]
        public Party[] party {
            get {
                return partyField;
            }
            set {
                partyField = value;
            }
        }
        
        [XmlElement("account", Order=3)]
        public Account[] account {
            get {
                return accountField;
            }
            set {
                accountField = value;
            }
        }

        /// <summary>
        /// A null or empty array writes no reason element, so a refusal with no stated reason
        /// serializes without any reason elements at all.
        /// </summary>
        [XmlElement("reason", Order=4)]
        public Reason[] reason {
            get {
                return reasonField;
            }
            set {
                reasonField = value;
            }
        }
    }
}
