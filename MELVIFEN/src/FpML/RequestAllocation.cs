/*
 * Holds an allocation request derived from CorrectableRequestMessage: related parties, the block
 * trade's identifier and the allocations, then parties and accounts. All are plain properties
 * written in Order 0 to 4, with null members omitted.
 */
namespace FpML {
    using System.Xml.Serialization;

    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.fpml.org/FpML-5/confirmation")]
    public class RequestAllocation : CorrectableRequestMessage {
        
        private RelatedParty[] relatedPartyField;
        
        private TradeIdentifier blockTradeIdentifierField;
        
        private Allocations allocationsField;
        
        private Party[] partyField;
        
        private Account[] accountField;
        
        /// <summary>
        /// relatedParty is written first, as repeated relatedParty elements ahead of
        /// blockTradeIdentifier. A null or empty array writes nothing.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("relatedParty", Order=0)]
        public RelatedParty[] relatedParty {
            get {
                return this.relatedPartyField;
            }
            set {
                this.relatedPartyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public TradeIdentifier blockTradeIdentifier {
            get {
                return this.blockTradeIdentifierField;
            }
            set {
                this.blockTradeIdentifierField = value;
            }
        }
        
        /// <summary>
        /// This holds a single allocations element, not an array. This class does no splitting or
        /// checking of its content and only carries it between blockTradeIdentifier and party.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public Allocations allocations {
            get {
                return this.allocationsField;
            }
            set {
                this.allocationsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("party", Order=3)]
        public Party[] party {
            get {
                return this.partyField;
            }
            set {
                this.partyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("account", Order=4)]
        public Account[] account {
            get {
                return this.accountField;
            }
            set {
                this.accountField = value;
            }
        }
    }
}
