/*
 * Holds a request to update trade reference information, derived from CorrectableRequestMessage.
 * It carries one tradeReferenceInformation element, then repeated party and account elements, each
 * a plain property over a private field.
 */
namespace FpML {
    using System.Xml.Serialization;

    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.fpml.org/FpML-5/confirmation")]
    public class RequestTradeReferenceInformationUpdate : CorrectableRequestMessage {
        
        private TradeReferenceInformation tradeReferenceInformationField;
        
        private Party[] partyField;
        
        private Account[] accountField;
        
        /// <summary>
        /// This is a single element, so at most one update is carried per request, and a null value
        /// writes no element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public TradeReferenceInformation tradeReferenceInformation {
            get {
                return this.tradeReferenceInformationField;
            }
            set {
                this.tradeReferenceInformationField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("party", Order=1)]
        public Party[] party {
            get {
                return this.partyField;
            }
            set {
                this.partyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("account", Order=2)]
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
