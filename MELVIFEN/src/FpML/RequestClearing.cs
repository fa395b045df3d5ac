/*
 * Holds a clearing request derived from CorrectableRequestMessage. It carries an optional
 * portfolio reference, then a mixed array of trade and event elements, then quotes, parties and
 * accounts, each written in the Order given.
 */
namespace FpML {
    using System.Xml.Serialization;

    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.fpml.org/FpML-5/confirmation")]
    public class RequestClearing : CorrectableRequestMessage {
        
        private PortfolioReference portfolioReferenceField;
        
        private object[] itemsField;
        
        private BasicQuotation[] quoteField;
        
        private Party[] partyField;
        
        private Account[] accountField;
        
        /// <summary>
        /// portfolioReference is ordered before Items, so when set it is written ahead of any trade
        /// content.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public PortfolioReference portfolioReference {
            get {
                return this.portfolioReferenceField;
            }
            set {
                this.portfolioReferenceField = value;
            }
        }
        
        /// <summary>
        /// The five element names map to five distinct types, so each item's runtime type picks its
        /// element name and no choice identifier is needed. An array holding a DeClear and then a
        /// Trade writes a deClear element followed by a trade element. An item of any other type
        /// makes serialization fail.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("additionalEvent", typeof(AdditionalEvent), Order=1)]
        [System.Xml.Serialization.XmlElementAttribute("deClear", typeof(DeClear), Order=1)]
        [System.Xml.Serialization.XmlElementAttribute("originatingEvent", typeof(OriginatingEvent), Order=1)]
        [System.Xml.Serialization.XmlElementAttribute("trade", typeof(Trade), Order=1)]
        [System.Xml.Serialization.XmlElementAttribute("tradePackage", typeof(TradePackage), Order=1)]
        public object[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("quote", Order=2)]
        public BasicQuotation[] quote {
            get {
                return this.quoteField;
            }
            set {
                this.quoteField = value;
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
