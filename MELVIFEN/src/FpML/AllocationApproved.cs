/*
 * Maps an allocation-approved response onto XML for XmlSerializer, carrying the block trade's
 * identifier, its allocations, and the parties and accounts they reference. The Order values fix
 * the element sequence, and every member is a plain field-backed property with no checks.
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
    public class AllocationApproved: ResponseMessage {
        private TradeIdentifier blockTradeIdentifierField;
        
        private Allocations allocationsField;
        
        private Party[] partyField;
        
        private Account[] accountField;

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
        
        /// <summary>
        /// With no wrapper attribute, each Party becomes its own repeated party element. A null
        /// array writes none, and reading a message without any leaves the property null rather
        /// than empty.
        /// </summary>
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
    }
}
